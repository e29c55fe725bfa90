/*
 * Static wrappers for a fixed set of table operations, each run through an IDataBridge connection:
 * scans, schema scans, counts, updates, inserts and deletes on QXM_MASTER_SECURITYROLE_CATEGORY
 * and QXM_MASTER_SECURITYROLE_SECURITYUSER, plus one delete on QXM_MASTER_SECURITYROLE_ACTIVITY.
 * Every method follows the same path: reject a null connection with StoredProcedureException, copy
 * the arguments into a Hashtable keyed by their parameter names, make one bridge call, and report
 * a count through the out argument recordsaffected. The methods share no state and need no call
 * order, so any one can be called alone. The attributes on each method restate its column list,
 * table name, call signature and an SQL form of the same operation.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	/// <summary>
	///    QXM_MASTER_SECURITYROLE_ACTIVITY_DELETE
	///    QXM_MASTER_SECURITYROLE_CATEGORY
	///    QXM_MASTER_SECURITYROLE_CATEGORY_SCHEMA
	///    QXM_MASTER_SECURITYROLE_CATEGORY_COUNT
	///    QXM_MASTER_SECURITYROLE_CATEGORY_UPDATE
	///    QXM_MASTER_SECURITYROLE_CATEGORY_INSERT
	///    QXM_MASTER_SECURITYROLE_CATEGORY_DELETE
	///    QXM_MASTER_SECURITYROLE_SECURITYUSER
	///    QXM_MASTER_SECURITYROLE_SECURITYUSER_SCHEMA
	///    QXM_MASTER_SECURITYROLE_SECURITYUSER_COUNT
	///    QXM_MASTER_SECURITYROLE_SECURITYUSER_UPDATE
	/// </summary>
	public partial class StoredProcedures
	{
		/// <summary>
		/// Deletes QXM_MASTER_SECURITYROLE_ACTIVITY rows whose SRSARID and SRSAAID both equal the
		/// given original values. It returns nothing, which is why its column list attribute is
		/// empty; the caller learns the outcome only from recordsaffected.
		/// </summary>
		[StoredProcedureColumns(new string[] {})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY_DELETE (@Original_SRSARID System.String, @Original_SRSAAID System.String ) AS DELETE FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSARID=@Original_SRSARID and SRSAAID=@Original_SRSAAID")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY_DELETE [!String:SRSARID:Original:@Original_SRSARID], [!String:SRSAAID:Original:@Original_SRSAAID]")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"}, new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static void QXM_MASTER_SECURITYROLE_ACTIVITY_DELETE(System.String __paramOriginal_SRSARID, System.String __paramOriginal_SRSAAID, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Input Parameters
			// The keys here must match, character for character, the names written in the filter
			// string passed to ExecuteNonQuery below, because the filter names its values by these
			// keys and not by position. Renaming one side alone breaks the match.
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramOriginal_SRSARID", __paramOriginal_SRSARID);
			__parameters.Add("__paramOriginal_SRSAAID", __paramOriginal_SRSAAID);
			#endregion

			// The bridge's own out argument overwrites this value once the call returns.
			recordsaffected = 0;
			#region Call ExecuteNonQuery
			// The filter joins the two keys with AND, so a row whose SRSARID matches but whose
			// SRSAAID differs is kept. A delete sets no columns, so the assignments argument is
			// null.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_ACTIVITY", " SRSARID = __paramOriginal_SRSARID   AND   SRSAAID = __paramOriginal_SRSAAID ", __parameters, null, QueryType.Delete, out recordsaffected);
			#endregion
		}

		#region QXM_MASTER_SECURITYROLE_CATEGORY

		/// <summary>
		/// Reads all rows of QXM_MASTER_SECURITYROLE_CATEGORY as the five listed columns and
		/// returns them as the first table of a new DataSet. The row count goes to recordsaffected.
		/// </summary>
		[StoredProcedureColumns(new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformation(new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"}, new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY (@WhereClause String) AS SELECT SRSACRI,SRSACCI,SRSACOS,SRSACDS,SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY")]
		public static DataSet QXM_MASTER_SECURITYROLE_CATEGORY(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			// The five column names, in the same order as the column attribute above, are handed
			// to ExecuteScan with the table name.
			StringCollection names = new StringCollection();
			names.Add("SRSACRI");
			names.Add("SRSACCI");
			names.Add("SRSACOS");
			names.Add("SRSACDS");
			names.Add("SRSACTS");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			// The where-clause argument reaches the bridge only through this parameter table; the
			// filter string passed to ExecuteScan below is empty.
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			// These two tables start empty and go to ExecuteScan; this method never reads them
			// again after the call.
			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region SCAN
			DataTable __resultSets = null;
			// An empty filter and LockAction.Default; the empty last argument sits beside the Sort
			// string that is also set to empty below.
			__resultSets = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_CATEGORY", "", __parameters, realColumnNames, names, columnAdditions, LockAction.Default, "");

			// The scanned table becomes Tables[0] of the returned DataSet, which is why the lines
			// below index Tables[0] and not a name.
			resultSets.Tables.Add(__resultSets);
			if (__resultSets != null)
			{
				// An empty Sort string leaves the default view unsorted, so it shows rows in the
				// order the bridge returned them.
				resultSets.Tables[0].DefaultView.Sort = "";
				// recordsaffected reports the rows read, not rows changed: a scan that returns 12
				// rows gives 12. On the path that skips this block it stays 0.
				recordsaffected = resultSets.Tables[0].Rows.Count;
			}
			#endregion
			return resultSets;
		}

		/// <summary>
		/// Same as the plain category scan except for the filter handed to ExecuteScan. The result
		/// is still one table with the same five columns, and recordsaffected is its row count.
		/// </summary>
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY_SCHEMA (@WhereClause String) AS SELECT SRSACRI,SRSACCI,SRSACOS,SRSACDS,SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY WHERE _RNF_=-1,-1")]
		[StoredProcedureColumns(new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"})]
		[StoredProcedureAliasInformation(new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"}, new string[] {"SRSACRI", "SRSACCI", "SRSACOS", "SRSACDS", "SRSACTS"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		public static DataSet QXM_MASTER_SECURITYROLE_CATEGORY_SCHEMA(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			StringCollection names = new StringCollection();
			names.Add("SRSACRI");
			names.Add("SRSACCI");
			names.Add("SRSACOS");
			names.Add("SRSACDS");
			names.Add("SRSACTS");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region SCAN Schema only
			DataTable __resultSets = null;
			// " _RNF_ = -1,-1 " is the only difference from the plain scan. It is the same text
			// the original query attribute carries in its WHERE part, so the two must be changed
			// together.
			__resultSets = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_CATEGORY", " _RNF_ = -1,-1 ", __parameters, realColumnNames, names, columnAdditions, LockAction.Default, "");

			resultSets.Tables.Add(__resultSets);
			if (__resultSets != null)
			{
				resultSets.Tables[0].DefaultView.Sort = "";
				recordsaffected = resultSets.Tables[0].Rows.Count;
			}
			#endregion Scan Schema Only
			return resultSets;
		}

		/// <summary>
		/// Asks the bridge for the record count of QXM_MASTER_SECURITYROLE_CATEGORY and returns the
		/// bridge's table as the only table of a new DataSet.
		/// </summary>
		[StoredProcedureColumns(new string[] {"SRSACRI"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformation(new string[] {"SRSACRI"}, new string[] {"SRSACRI"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY_COUNT (@WhereClause String) AS SELECT COUNT(SRSACRI) FROM QXM_MASTER_SECURITYROLE_CATEGORY")]
		public static DataSet QXM_MASTER_SECURITYROLE_CATEGORY_COUNT(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			StringCollection names = new StringCollection();
			// Only one column name is listed, matching the single COUNT(SRSACRI) column in the
			// original query attribute.
			names.Add("SRSACRI");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region RECORDCOUNT
			DataTable __resultSets = null;
			// GetRecordCount receives only the table name, so the where-clause argument and the
			// collections built above do not take part in the count.
			__resultSets = dbconnection.GetRecordCount("QXM_MASTER_SECURITYROLE_CATEGORY");
			// recordsaffected is not set from this result and stays 0. Callers read the count from
			// Tables[0] of the returned DataSet.
			resultSets.Tables.Add(__resultSets);
			#endregion
			return resultSets;
		}

		/// <summary>
		/// Overwrites SRSACOS, SRSACDS and SRSACTS of one QXM_MASTER_SECURITYROLE_CATEGORY row. The
		/// row is found by its two original key values and by the original values of all three
		/// updated columns. A row that has changed since the caller read it therefore matches
		/// nothing and is left as it is.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY_UPDATE ( @Original_SRSACRI System.String, @Original_SRSACCI System.String, @SRSACOS System.String, @Original_SRSACOS System.String, @SRSACDS System.DateTime, @Original_SRSACDS System.DateTime, @SRSACTS System.DateTime, @Original_SRSACTS System.DateTime) AS UPDATE QXM_MASTER_SECURITYROLE_CATEGORY SET SRSACOS=@SRSACOS, SRSACDS=@SRSACDS, SRSACTS=@SRSACTS WHERE SRSACRI=@Original_SRSACRI and SRSACCI=@Original_SRSACCI and SRSACOS=@Original_SRSACOS and SRSACDS=@Original_SRSACDS and SRSACTS=@Original_SRSACTS")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY_UPDATE [!String:SRSACRI:Original:@Original_SRSACRI], [!String:SRSACCI:Original:@Original_SRSACCI], [!String:SRSACOS:Default:@SRSACOS], [!String:SRSACOS:Original:@Original_SRSACOS], [!DateTime:SRSACDS:Default:@SRSACDS], [!DateTime:SRSACDS:Original:@Original_SRSACDS], [!DateTime:SRSACTS:Default:@SRSACTS], [!DateTime:SRSACTS:Original:@Original_SRSACTS]")]
		public static DataTable QXM_MASTER_SECURITYROLE_CATEGORY_UPDATE(System.String __paramOriginal_SRSACRI, System.String __paramOriginal_SRSACCI, System.String __paramSRSACOS, System.String __paramOriginal_SRSACOS, System.Object __paramSRSACDS, System.Object __paramOriginal_SRSACDS, System.Object __paramSRSACTS, System.Object __paramOriginal_SRSACTS, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;

			#region Assignment Input Parameters
			// Assignments hold the new column values keyed by bare column name. SRSACRI and
			// SRSACCI are absent, so this call never changes the key columns.
			Hashtable __assignments = new Hashtable();
			__assignments.Add("SRSACOS", __paramSRSACOS);
			// A null or DBNull value passes through unchanged, so the column can be set to null.
			// Any other value goes through Convert.ToDateTime: a DateTime stays as it is, and a
			// string that parses as a date becomes a DateTime. A value that cannot be converted
			// throws here, before the bridge is called, so no row is touched.
			__assignments.Add("SRSACDS", (__paramSRSACDS == null || __paramSRSACDS is System.DBNull) ? (__paramSRSACDS) : (Convert.ToDateTime(__paramSRSACDS)));
			__assignments.Add("SRSACTS", (__paramSRSACTS == null || __paramSRSACTS is System.DBNull) ? (__paramSRSACTS) : (Convert.ToDateTime(__paramSRSACTS)));
			#endregion

			#region Input Parameters
			// The parameter table gets the raw, unconverted arguments, new values included. The
			// filter string refers only to the Original_ entries, and the new values reach the row
			// through the assignments.
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramOriginal_SRSACRI", __paramOriginal_SRSACRI);
			__parameters.Add("__paramOriginal_SRSACCI", __paramOriginal_SRSACCI);
			__parameters.Add("__paramSRSACOS", __paramSRSACOS);
			__parameters.Add("__paramOriginal_SRSACOS", __paramOriginal_SRSACOS);
			__parameters.Add("__paramSRSACDS", __paramSRSACDS);
			__parameters.Add("__paramOriginal_SRSACDS", __paramOriginal_SRSACDS);
			__parameters.Add("__paramSRSACTS", __paramSRSACTS);
			__parameters.Add("__paramOriginal_SRSACTS", __paramOriginal_SRSACTS);
			#endregion

			#region Setup Output Table
			// This empty table goes to the bridge. After the call, its column count decides
			// whether it or null is returned.
			DataTable __dataTable = new DataTable();
			#endregion

			#region Call ExecuteNonQuery
			// Example: the caller read SRSACOS as "X", and another writer has since stored "Y".
			// The filter requires "X", so no row matches, recordsaffected comes back 0 and nothing
			// is written. A 0 therefore means the row was changed or removed after it was read.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_CATEGORY", " SRSACRI = __paramOriginal_SRSACRI   AND   SRSACCI = __paramOriginal_SRSACCI   AND   SRSACOS = __paramOriginal_SRSACOS   AND   SRSACDS = __paramOriginal_SRSACDS   AND   SRSACTS = __paramOriginal_SRSACTS ", __parameters, __assignments, QueryType.Update, __dataTable, out recordsaffected);
			#endregion

                        // The table is returned only if the bridge added columns to it; otherwise
                        // the result is null. Callers must null-check it and rely on
                        // recordsaffected for the outcome.
                        if (__dataTable.Columns.Count > 0)
                        {
			return __dataTable;
                        }
                        return null;
		}

		/// <summary>
		/// Adds one QXM_MASTER_SECURITYROLE_CATEGORY row with all five columns set from the
		/// arguments, key columns included.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY_INSERT (@SRSACRI System.String, @SRSACCI System.String, @SRSACOS System.String, @SRSACDS System.DateTime, @SRSACTS System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYROLE_CATEGORY (SRSACRI, SRSACCI, SRSACOS, SRSACDS, SRSACTS) VALUES(@SRSACRI, @SRSACCI, @SRSACOS, @SRSACDS, @SRSACTS)")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY_INSERT [!String:SRSACRI:Default:@SRSACRI], [!String:SRSACCI:Default:@SRSACCI], [!String:SRSACOS:Default:@SRSACOS], [!DateTime:SRSACDS:Default:@SRSACDS], [!DateTime:SRSACTS:Default:@SRSACTS]")]
		public static DataTable QXM_MASTER_SECURITYROLE_CATEGORY_INSERT(System.String __paramSRSACRI, System.String __paramSRSACCI, System.String __paramSRSACOS, System.Object __paramSRSACDS, System.Object __paramSRSACTS, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;

			#region Assignment Input Parameters
			// Unlike the update, the assignments here include SRSACRI and SRSACCI, because a new
			// row needs its key values.
			Hashtable __assignments = new Hashtable();
			__assignments.Add("SRSACRI", __paramSRSACRI);
			__assignments.Add("SRSACCI", __paramSRSACCI);
			__assignments.Add("SRSACOS", __paramSRSACOS);
			// Null and DBNull are kept as given; any other value must be convertible by
			// Convert.ToDateTime, or the call throws before the insert is attempted.
			__assignments.Add("SRSACDS", (__paramSRSACDS == null || __paramSRSACDS is System.DBNull) ? (__paramSRSACDS) : (Convert.ToDateTime(__paramSRSACDS)));
			__assignments.Add("SRSACTS", (__paramSRSACTS == null || __paramSRSACTS is System.DBNull) ? (__paramSRSACTS) : (Convert.ToDateTime(__paramSRSACTS)));
			#endregion

			#region Input Parameters
			// The parameter table keeps the unconverted arguments; the converted date values exist
			// only in the assignments.
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramSRSACRI", __paramSRSACRI);
			__parameters.Add("__paramSRSACCI", __paramSRSACCI);
			__parameters.Add("__paramSRSACOS", __paramSRSACOS);
			__parameters.Add("__paramSRSACDS", __paramSRSACDS);
			__parameters.Add("__paramSRSACTS", __paramSRSACTS);
			#endregion

			#region Setup Output Table
			DataTable __dataTable = new DataTable();
			#endregion

			#region Call ExecuteNonQuery
			// The filter is empty because an insert matches no existing rows; QueryType.Insert
			// tells the bridge to write the assignments as a new row.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_CATEGORY", "", __parameters, __assignments, QueryType.Insert, __dataTable, out recordsaffected);
			#endregion

                        // As with the update, null comes back unless the bridge put columns into
                        // the output table.
                        if (__dataTable.Columns.Count > 0)
                        {
			return __dataTable;
                        }
                        return null;
		}

		/// <summary>
		/// Deletes QXM_MASTER_SECURITYROLE_CATEGORY rows by SRSACRI and SRSACCI only. Unlike the
		/// update, it does not compare SRSACOS, SRSACDS or SRSACTS, so it removes a matching row
		/// even if those columns changed after the caller read it.
		/// </summary>
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_CATEGORY_DELETE (@Original_SRSACRI System.String, @Original_SRSACCI System.String) AS DELETE FROM QXM_MASTER_SECURITYROLE_CATEGORY WHERE SRSACRI=@Original_SRSACRI and SRSACCI=@Original_SRSACCI")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_CATEGORY_DELETE [!String:SRSACRI:Original:@Original_SRSACRI], [!String:SRSACCI:Original:@Original_SRSACCI]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"}, new string[] {"QXM_MASTER_SECURITYROLE_CATEGORY"})]
		public static void QXM_MASTER_SECURITYROLE_CATEGORY_DELETE(System.String __paramOriginal_SRSACRI, System.String __paramOriginal_SRSACCI, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Input Parameters
			// The key names must stay identical to the ones in the filter string below.
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramOriginal_SRSACRI", __paramOriginal_SRSACRI);
			__parameters.Add("__paramOriginal_SRSACCI", __paramOriginal_SRSACCI);
			#endregion

			recordsaffected = 0;
			#region Call ExecuteNonQuery
			// A delete carries no new values, so the assignments argument is null. recordsaffected
			// is the number of rows the bridge reports as removed.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_CATEGORY", " SRSACRI = __paramOriginal_SRSACRI   AND   SRSACCI = __paramOriginal_SRSACCI ", __parameters, null, QueryType.Delete, out recordsaffected);
			#endregion
		}
		#endregion

		#region QXM_MASTER_SECURITYROLE_SECURITYUSER

		/// <summary>
		/// Reads all rows of QXM_MASTER_SECURITYROLE_SECURITYUSER as its five listed columns. It
		/// works in the same steps as the category scan: an empty filter, the result as Tables[0],
		/// and the row count in recordsaffected.
		/// </summary>
		[StoredProcedureColumns(new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformation(new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER (@WhereClause String) AS SELECT SRSURID,SRSUUID,SRSUOST,SRSUDST,SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		public static DataSet QXM_MASTER_SECURITYROLE_SECURITYUSER(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			// Column names in the same order as the column attribute on this method.
			StringCollection names = new StringCollection();
			names.Add("SRSURID");
			names.Add("SRSUUID");
			names.Add("SRSUOST");
			names.Add("SRSUDST");
			names.Add("SRSUTST");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region SCAN
			DataTable __resultSets = null;
			// The where-clause argument reaches the bridge only through the parameter table; the
			// filter string is empty.
			__resultSets = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", "", __parameters, realColumnNames, names, columnAdditions, LockAction.Default, "");

			// Placing the result first in the DataSet lets the lines below address it as
			// Tables[0].
			resultSets.Tables.Add(__resultSets);
			if (__resultSets != null)
			{
				resultSets.Tables[0].DefaultView.Sort = "";
				// A scan returning 3 rows sets recordsaffected to 3; on the path that skips this
				// block it stays 0.
				recordsaffected = resultSets.Tables[0].Rows.Count;
			}
			#endregion
			return resultSets;
		}

		/// <summary>
		/// The schema variant of the user scan: it differs only in the filter text given to
		/// ExecuteScan, which mirrors the WHERE part of the original query attribute.
		/// </summary>
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER_SCHEMA (@WhereClause String) AS SELECT SRSURID,SRSUUID,SRSUOST,SRSUDST,SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE _RNF_=-1,-1")]
		[StoredProcedureColumns(new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"})]
		[StoredProcedureAliasInformation(new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new string[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
		public static DataSet QXM_MASTER_SECURITYROLE_SECURITYUSER_SCHEMA(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			StringCollection names = new StringCollection();
			names.Add("SRSURID");
			names.Add("SRSUUID");
			names.Add("SRSUOST");
			names.Add("SRSUDST");
			names.Add("SRSUTST");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region SCAN Schema only
			DataTable __resultSets = null;
			// Keep this filter text in step with the original query attribute above; the two are
			// the only places it appears for this table.
			__resultSets = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", " _RNF_ = -1,-1 ", __parameters, realColumnNames, names, columnAdditions, LockAction.Default, "");

			resultSets.Tables.Add(__resultSets);
			if (__resultSets != null)
			{
				resultSets.Tables[0].DefaultView.Sort = "";
				recordsaffected = resultSets.Tables[0].Rows.Count;
			}
			#endregion Scan Schema Only
			return resultSets;
		}

		/// <summary>
		/// Record count for QXM_MASTER_SECURITYROLE_SECURITYUSER. Only the table name reaches the
		/// bridge, and recordsaffected stays 0; the result is read from Tables[0] of the returned
		/// DataSet.
		/// </summary>
		[StoredProcedureColumns(new string[] {"SRSURID"})]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformation(new string[] {"SRSURID"}, new string[] {"SRSURID"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER_COUNT (@WhereClause String) AS SELECT COUNT(SRSURID) FROM QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		public static DataSet QXM_MASTER_SECURITYROLE_SECURITYUSER_COUNT(System.String __paramWhereClause, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			#region Setup Result Set(s)
			DataSet resultSets = new DataSet();
			StringCollection names = new StringCollection();
			names.Add("SRSURID");
			#endregion

			#region Input Parameters
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramWhereClause", __paramWhereClause);
			#endregion

			Hashtable realColumnNames = new Hashtable();
			Hashtable columnAdditions = new Hashtable();

			recordsaffected = 0;
			#region RECORDCOUNT
			DataTable __resultSets = null;
			// The where-clause argument is not passed on, so the count covers whatever
			// GetRecordCount returns for the whole table name.
			__resultSets = dbconnection.GetRecordCount("QXM_MASTER_SECURITYROLE_SECURITYUSER");
			resultSets.Tables.Add(__resultSets);
			#endregion
			return resultSets;
		}

		/// <summary>
		/// Overwrites SRSUOST, SRSUDST and SRSUTST of one QXM_MASTER_SECURITYROLE_SECURITYUSER row.
		/// It uses the same matching rule as the category update: both original keys and all three
		/// original values must still match.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SECURITYUSER_UPDATE ( @Original_SRSURID System.String, @Original_SRSUUID System.String, @SRSUOST System.String, @Original_SRSUOST System.String, @SRSUDST System.DateTime, @Original_SRSUDST System.DateTime, @SRSUTST System.DateTime, @Original_SRSUTST System.DateTime) AS UPDATE QXM_MASTER_SECURITYROLE_SECURITYUSER SET SRSUOST=@SRSUOST, SRSUDST=@SRSUDST, SRSUTST=@SRSUTST WHERE SRSURID=@Original_SRSURID and SRSUUID=@Original_SRSUUID and SRSUOST=@Original_SRSUOST and SRSUDST=@Original_SRSUDST and SRSUTST=@Original_SRSUTST")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
		[StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SECURITYUSER_UPDATE [!String:SRSURID:Original:@Original_SRSURID], [!String:SRSUUID:Original:@Original_SRSUUID], [!String:SRSUOST:Default:@SRSUOST], [!String:SRSUOST:Original:@Original_SRSUOST], [!DateTime:SRSUDST:Default:@SRSUDST], [!DateTime:SRSUDST:Original:@Original_SRSUDST], [!DateTime:SRSUTST:Default:@SRSUTST], [!DateTime:SRSUTST:Original:@Original_SRSUTST]")]
		public static DataTable QXM_MASTER_SECURITYROLE_SECURITYUSER_UPDATE(System.String __paramOriginal_SRSURID, System.String __paramOriginal_SRSUUID, System.String __paramSRSUOST, System.String __paramOriginal_SRSUOST, System.Object __paramSRSUDST, System.Object __paramOriginal_SRSUDST, System.Object __paramSRSUTST, System.Object __paramOriginal_SRSUTST, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Check the connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;

			#region Assignment Input Parameters
			// SRSURID and SRSUUID are left out of the assignments, so the key columns of the
			// matched row never change here.
			Hashtable __assignments = new Hashtable();
			__assignments.Add("SRSUOST", __paramSRSUOST);
			// Null and DBNull pass through so the column can be set to null; other values are
			// converted with Convert.ToDateTime, and a value that cannot be converted throws
			// before the bridge call.
			__assignments.Add("SRSUDST", (__paramSRSUDST == null || __paramSRSUDST is System.DBNull) ? (__paramSRSUDST) : (Convert.ToDateTime(__paramSRSUDST)));
			__assignments.Add("SRSUTST", (__paramSRSUTST == null || __paramSRSUTST is System.DBNull) ? (__paramSRSUTST) : (Convert.ToDateTime(__paramSRSUTST)));
			#endregion

			#region Input Parameters
			// Raw arguments go into the parameter table under keys the filter string below names.
			// Only the Original_ ones are compared against the row.
			Hashtable __parameters = new Hashtable();
			__parameters.Add("__paramOriginal_SRSURID", __paramOriginal_SRSURID);
			__parameters.Add("__paramOriginal_SRSUUID", __paramOriginal_SRSUUID);
			__parameters.Add("__paramSRSUOST", __paramSRSUOST);
			__parameters.Add("__paramOriginal_SRSUOST", __paramOriginal_SRSUOST);
			__parameters.Add("__paramSRSUDST", __paramSRSUDST);
			__parameters.Add("__paramOriginal_SRSUDST", __paramOriginal_SRSUDST);
			__parameters.Add("__paramSRSUTST", __paramSRSUTST);
			__parameters.Add("__paramOriginal_SRSUTST", __paramOriginal_SRSUTST);
			#endregion

			#region Setup Output Table
			// The bridge receives this table; its column count after the call picks the return
			// value.
			DataTable __dataTable = new DataTable();
			#endregion

			#region Call ExecuteNonQuery
			// If any of the five original values no longer matches the stored row, recordsaffected
			// comes back 0 and the row keeps its current values.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_SECURITYUSER", " SRSURID = __paramOriginal_SRSURID   AND   SRSUUID = __paramOriginal_SRSUUID   AND   SRSUOST = __paramOriginal_SRSUOST   AND   SRSUDST = __paramOriginal_SRSUDST   AND   SRSUTST = __paramOriginal_SRSUTST ", __parameters, __assignments, QueryType.Update, __dataTable, out recordsaffected);
			#endregion

                        // Returns null unless the bridge added columns, so callers check for null
                        // and use recordsaffected to see whether the row was updated.
                        if (__dataTable.Columns.Count > 0)
                        {
			return __dataTable;
                        }
                        return null;
		}
		#endregion
	}
}
