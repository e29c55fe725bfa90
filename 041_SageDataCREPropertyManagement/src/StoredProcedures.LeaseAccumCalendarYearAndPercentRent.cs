/*
 * Static wrappers that carry out named database procedures through an IDataBridge, for the lease
 * calendar-year accumulation rows and the retail percent-rent control rows. Each method first
 * checks the bridge. It then packs its arguments into Hashtables keyed by the names that its
 * filter text uses, and passes the table name, filter and values to ExecuteNonQuery for deletes
 * and inserts, or to ExecuteScan for reads. The attributes above each method record the
 * procedure's call signature, its table name and its SQL text, and the body's filter string names
 * the same columns as that SQL. Row counts come back through the out parameter recordsaffected.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Deletes rows of PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR only where the lease, revision,
		/// account and year columns and all three stamp columns equal the given original values, so
		/// a row whose stamps differ from the ones passed is left alone. The two DateTime stamps
		/// are typed object, so any boxed value, DBNull included, is passed through unconverted.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumCalendarYr_DELETE [!String:LCLEASE:Original:@Original_LCLEASE], [!UInt16:LCREV:Original:@Original_LCREV], [!String:LCACCID:Original:@Original_LCACCID], [!UInt16:LCYR:Original:@Original_LCYR], [!String:LCOSTMP:Original:@Original_LCOSTMP], [!DateTime:LCDSTMP:Original:@Original_LCDSTMP], [!DateTime:LCTSTMP:Original:@Original_LCTSTMP]")]
		[StoredProcedureTableName("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"}, new string[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseAccumCalendarYr_DELETE (@Original_LCLEASE System.String, @Original_LCREV System.UInt16, @Original_LCACCID System.String, @Original_LCYR System.UInt16, @Original_LCOSTMP System.String, @Original_LCDSTMP System.DateTime, @Original_LCTSTMP System.DateTime) AS DELETE FROM PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR WHERE LCLEASE=@Original_LCLEASE and LCREV=@Original_LCREV and LCACCID=@Original_LCACCID and LCYR=@Original_LCYR and LCOSTMP=@Original_LCOSTMP and LCDSTMP=@Original_LCDSTMP and LCTSTMP=@Original_LCTSTMP")]
		public static void spLeaseAccumCalendarYr_DELETE(string __paramOriginal_LCLEASE, UInt16 __paramOriginal_LCREV, string __paramOriginal_LCACCID, UInt16 __paramOriginal_LCYR, string __paramOriginal_LCOSTMP, object __paramOriginal_LCDSTMP, object __paramOriginal_LCTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is rejected before any Hashtable is built; the method throws
			// StoredProcedureException and recordsaffected is never written.
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection"); 
			// Each key is also spelled in the filter text below; for example
			// "__paramOriginal_LCYR" appears here and in "LCYR = __paramOriginal_LCYR".
			// Hashtable.Add throws ArgumentException on a repeated key, so each name is added
			// once.
			Hashtable param = new Hashtable();
			param.Add("__paramOriginal_LCLEASE", __paramOriginal_LCLEASE);
			param.Add("__paramOriginal_LCREV", __paramOriginal_LCREV);
			param.Add("__paramOriginal_LCACCID", __paramOriginal_LCACCID);
			param.Add("__paramOriginal_LCYR", __paramOriginal_LCYR);
			param.Add("__paramOriginal_LCOSTMP", __paramOriginal_LCOSTMP);
			param.Add("__paramOriginal_LCDSTMP", __paramOriginal_LCDSTMP);
			param.Add("__paramOriginal_LCTSTMP", __paramOriginal_LCTSTMP);
			// Starting value only; ExecuteNonQuery takes recordsaffected as an out argument, and
			// the value it assigns replaces this 0.
			recordsaffected = 0;
			// The filter text joins seven equality tests with AND. The fourth argument, which the
			// insert method uses for column-keyed values, is null here, and the query type is
			// STOREDPROCEDURE_DELETE.
			dbconnection.ExecuteNonQuery("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR", " LCLEASE = __paramOriginal_LCLEASE   AND   LCREV = __paramOriginal_LCREV   AND   LCACCID = __paramOriginal_LCACCID   AND   LCYR = __paramOriginal_LCYR   AND   LCOSTMP = __paramOriginal_LCOSTMP   AND   LCDSTMP = __paramOriginal_LCDSTMP   AND   LCTSTMP = __paramOriginal_LCTSTMP ", param,null, QueryType.STOREDPROCEDURE_DELETE, out recordsaffected);
		}

		/// <summary>
		/// Writes one row into the archive table PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR that the
		/// attributes name. The row holds the lease, revision, account and year keys, a
		/// year-to-date amount, twelve monthly Double amounts and LCRWID, eighteen values in all.
		/// It returns the DataTable that ExecuteNonQuery fills when that table has at least one
		/// column, and null otherwise.
		/// </summary>
		[StoredProcedureTableName("PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumCalendarYr_INSERT [!String:LCLEASE:Default:@LCLEASE], [!UInt16:LCREV:Default:@LCREV], [!String:LCACCID:Default:@LCACCID], [!UInt16:LCYR:Default:@LCYR], [!Double:LCYTD:Default:@LCYTD], [!Double:LCJAN:Default:@LCJAN], [!Double:LCFEB:Default:@LCFEB], [!Double:LCMAR:Default:@LCMAR], [!Double:LCAPR:Default:@LCAPR], [!Double:LCMAY:Default:@LCMAY], [!Double:LCJUNE:Default:@LCJUNE], [!Double:LCJULY:Default:@LCJULY], [!Double:LCAUG:Default:@LCAUG], [!Double:LCSEPT:Default:@LCSEPT], [!Double:LCOCT:Default:@LCOCT], [!Double:LCNOV:Default:@LCNOV], [!Double:LCDEC:Default:@LCDEC], [!String:LCRWID:Default:@LCRWID]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR"}, new string[] {"PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseAccumCalendarYr_INSERT (@LCLEASE System.String, @LCREV System.UInt16, @LCACCID System.String, @LCYR System.UInt16, @LCYTD System.Double, @LCJAN System.Double, @LCFEB System.Double, @LCMAR System.Double, @LCAPR System.Double, @LCMAY System.Double, @LCJUNE System.Double, @LCJULY System.Double, @LCAUG System.Double, @LCSEPT System.Double, @LCOCT System.Double, @LCNOV System.Double, @LCDEC System.Double, @LCRWID System.String) AS INSERT INTO PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR (LCLEASE, LCREV, LCACCID, LCYR, LCYTD, LCJAN, LCFEB, LCMAR, LCAPR, LCMAY, LCJUNE, LCJULY, LCAUG, LCSEPT, LCOCT, LCNOV, LCDEC, LCRWID) VALUES(@LCLEASE, @LCREV, @LCACCID, @LCYR, @LCYTD, @LCJAN, @LCFEB, @LCMAR, @LCAPR, @LCMAY, @LCJUNE, @LCJULY, @LCAUG, @LCSEPT, @LCOCT, @LCNOV, @LCDEC, @LCRWID)")]
		public static DataTable spLeaseAccumCalendarYr_INSERT(string __paramLCLEASE, UInt16 __paramLCREV, string __paramLCACCID, UInt16 __paramLCYR, Double __paramLCYTD, Double __paramLCJAN, Double __paramLCFEB, Double __paramLCMAR, Double __paramLCAPR, Double __paramLCMAY, Double __paramLCJUNE, Double __paramLCJULY, Double __paramLCAUG, Double __paramLCSEPT, Double __paramLCOCT, Double __paramLCNOV, Double __paramLCDEC, string __paramLCRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection"); 
			recordsaffected = 0;
			// Values are keyed by bare column name, the same names as in the INSERT column list.
			// The (double) casts leave each Double as it is, so every amount is boxed as a double.
			Hashtable param = new Hashtable();
			param.Add("LCLEASE", __paramLCLEASE);
			param.Add("LCREV", __paramLCREV);
			param.Add("LCACCID", __paramLCACCID);
			param.Add("LCYR", __paramLCYR);
			param.Add("LCYTD", (double) __paramLCYTD);
			param.Add("LCJAN", (double) __paramLCJAN);
			param.Add("LCFEB", (double) __paramLCFEB);
			param.Add("LCMAR", (double) __paramLCMAR);
			param.Add("LCAPR", (double) __paramLCAPR);
			param.Add("LCMAY", (double) __paramLCMAY);
			param.Add("LCJUNE", (double) __paramLCJUNE);
			param.Add("LCJULY", (double) __paramLCJULY);
			param.Add("LCAUG", (double) __paramLCAUG);
			param.Add("LCSEPT", (double) __paramLCSEPT);
			param.Add("LCOCT", (double) __paramLCOCT);
			param.Add("LCNOV", (double) __paramLCNOV);
			param.Add("LCDEC", (double) __paramLCDEC);
			param.Add("LCRWID", __paramLCRWID);
			// A second copy of the same eighteen values, keyed by the method's own parameter
			// names. It is passed ahead of param in the call below.
			Hashtable paramret = new Hashtable();
			paramret.Add("__paramLCLEASE", __paramLCLEASE);
			paramret.Add("__paramLCREV", __paramLCREV);
			paramret.Add("__paramLCACCID", __paramLCACCID);
			paramret.Add("__paramLCYR", __paramLCYR);
			paramret.Add("__paramLCYTD", __paramLCYTD);
			paramret.Add("__paramLCJAN", __paramLCJAN);
			paramret.Add("__paramLCFEB", __paramLCFEB);
			paramret.Add("__paramLCMAR", __paramLCMAR);
			paramret.Add("__paramLCAPR", __paramLCAPR);
			paramret.Add("__paramLCMAY", __paramLCMAY);
			paramret.Add("__paramLCJUNE", __paramLCJUNE);
			paramret.Add("__paramLCJULY", __paramLCJULY);
			paramret.Add("__paramLCAUG", __paramLCAUG);
			paramret.Add("__paramLCSEPT", __paramLCSEPT);
			paramret.Add("__paramLCOCT", __paramLCOCT);
			paramret.Add("__paramLCNOV", __paramLCNOV);
			paramret.Add("__paramLCDEC", __paramLCDEC);
			paramret.Add("__paramLCRWID", __paramLCRWID);
			// Created empty and handed to the bridge. The filter string in the call is empty
			// because the row is described wholly by the two Hashtables.
			DataTable _staticmethodresult = new DataTable();
			dbconnection.ExecuteNonQuery("PMA_ARCHIVE_LEASE_ACCUM_CALENDAR_YR", "" , paramret, param,QueryType.STOREDPROCEDURE_INSERT, _staticmethodresult, out recordsaffected);
			// A table that gained no columns yields null rather than an empty DataTable, so
			// callers check for null before reading the result.
			if (_staticmethodresult.Columns.Count > 0)
				return (DataTable)_staticmethodresult;
			else
				return null;
		}

		/// <summary>
		/// Reads every column of every row in PMR_RETAIL_LEASE_PCT_RENT_CONTROLS and returns them
		/// as the first table of a new DataSet, with the row count in recordsaffected.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"})]
		[StoredProcedureTableName("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS")]
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeasePctRentControls ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeasePctRentControls () AS SELECT * FROM PMR_RETAIL_LEASE_PCT_RENT_CONTROLS")]
		public static DataSet spLeasePctRentControls(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection"); 
			DataSet _ds = new DataSet();
			StringCollection sc = new StringCollection();
			Hashtable columnList = new Hashtable();
			Hashtable orderList = new Hashtable();
			Hashtable aliasList = new Hashtable();
			recordsaffected = 0;
			DataTable _table = null;
			// The filter text is empty and every collection argument is empty, so nothing
			// restricts the scan. The lock mode passed is LockAction.NONE.
			_table = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS", "", columnList, orderList, sc, aliasList, LockAction.NONE, "");
			_ds.Tables.Add(_table);
			if (_table != null) {
				// An empty Sort string leaves the default view in the order in which the rows came
				// back.
				_ds.Tables[0].DefaultView.Sort = "";
				// The count is of rows read, not changed; for example, a scan returning 12 rows
				// sets recordsaffected to 12.
				recordsaffected = _ds.Tables[0].Rows.Count;
				}
			return _ds;
		}

		/// <summary>
		/// The same scan as spLeasePctRentControls, limited to rows whose PRLEASE equals the given
		/// lease ID.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureTableName("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeasePctRentControlsForLease (@leaseID String) AS SELECT * FROM PMR_RETAIL_LEASE_PCT_RENT_CONTROLS WHERE PRLEASE=@leaseID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeasePctRentControlsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"})]
		public static DataSet spLeasePctRentControlsForLease(string __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection"); 
			DataSet _ds = new DataSet();
			StringCollection sc = new StringCollection();
			Hashtable param = new Hashtable();
			// The single key "__paramleaseID" is the name that the filter text " PRLEASE =
			// __paramleaseID " refers to. This Hashtable fills the third argument slot, which the
			// unfiltered scan fills with an empty one. A null lease ID is stored as a null value
			// without any check.
			param.Add("__paramleaseID", __paramleaseID);
			Hashtable orderList = new Hashtable();
			Hashtable aliasList = new Hashtable();
			recordsaffected = 0;
			DataTable _table = null;
			_table = dbconnection.ExecuteScan("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS", " PRLEASE = __paramleaseID ", param, orderList, sc, aliasList, LockAction.NONE, "");
			_ds.Tables.Add(_table);
			if (_table != null) {
				_ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = _ds.Tables[0].Rows.Count;
				}
			return _ds;
		}

		/// <summary>
		/// Deletes every row of PMR_RETAIL_LEASE_PCT_RENT_CONTROLS whose PRLEASE and PRREV both
		/// equal the given values, as the attached SQL states. The bridge reports the number
		/// removed through recordsaffected.
		/// </summary>
		[StoredProcedureTableName("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"}, new string[] {"PMR_RETAIL_LEASE_PCT_RENT_CONTROLS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeasePctRentControls_DELETE [!String:PRLEASE:Original:@Original_PRLEASE], [!UInt16:PRREV:Original:@Original_PRREV]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeasePctRentControls_DELETE (@Original_PRLEASE System.String, @Original_PRREV System.UInt16) AS DELETE FROM PMR_RETAIL_LEASE_PCT_RENT_CONTROLS WHERE PRLEASE=@Original_PRLEASE and PRREV=@Original_PRREV")]
		public static void spLeasePctRentControls_DELETE(string __paramOriginal_PRLEASE, UInt16 __paramOriginal_PRREV, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null) throw new StoredProcedureException("Bad Connection"); 
			Hashtable param = new Hashtable();
			param.Add("__paramOriginal_PRLEASE", __paramOriginal_PRLEASE);
			param.Add("__paramOriginal_PRREV", __paramOriginal_PRREV);
			recordsaffected = 0;
			// Same shape as the calendar-year delete: filter text naming the two keys above, null
			// for the column-value slot, and the delete query type.
			dbconnection.ExecuteNonQuery("PMR_RETAIL_LEASE_PCT_RENT_CONTROLS", " PRLEASE = __paramOriginal_PRLEASE   AND   PRREV = __paramOriginal_PRREV ", param,null, QueryType.STOREDPROCEDURE_DELETE, out recordsaffected);
		}

	}

}
