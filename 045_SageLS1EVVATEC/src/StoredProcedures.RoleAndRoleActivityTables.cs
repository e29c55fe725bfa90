/*
 * Row-level maintenance for QXM_MASTER_SECURITYROLE and QXM_MASTER_SECURITYROLE_ACTIVITY through
 * IDataBridge. Insert, update and delete wrappers fill Hashtables and call ExecuteNonQuery, and
 * scan, schema-scan and record-count wrappers serve the activity table. Writes put new column
 * values into a view Hashtable keyed by column name, and every argument into a query Hashtable
 * keyed by the __param token used in the filter text. Updates match on every original column
 * value, so a row changed after the caller read it is not matched. Insert and update return the
 * table ExecuteNonQuery filled only when it gained columns, and null otherwise.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Update of one role row. The call string pairs each column's new value (Default) with its
		/// original value (Original). SRRLID appears only as Original, so the role id can locate
		/// the row but cannot be changed.
		/// </summary>
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_UPDATE ( @Original_SRRLID System.String, @SRRLNAM System.String, @Original_SRRLNAM System.String, @SRDESC System.String, @Original_SRDESC System.String, @SRDSBL System.Boolean, @Original_SRDSBL System.Boolean, @SRSYSRL System.Boolean, @Original_SRSYSRL System.Boolean, @SRDISPL System.Boolean, @Original_SRDISPL System.Boolean, @SRRGUID System.String, @Original_SRRGUID System.String, @SROSTMP System.String, @Original_SROSTMP System.String, @SRDSTMP System.DateTime, @Original_SRDSTMP System.DateTime, @SRTSTMP System.DateTime, @Original_SRTSTMP System.DateTime) AS UPDATE QXM_MASTER_SECURITYROLE SET SRRLNAM=@SRRLNAM, SRDESC=@SRDESC, SRDSBL=@SRDSBL, SRSYSRL=@SRSYSRL, SRDISPL=@SRDISPL, SRRGUID=@SRRGUID, SROSTMP=@SROSTMP, SRDSTMP=@SRDSTMP, SRTSTMP=@SRTSTMP WHERE SRRLID=@Original_SRRLID and SRRLNAM=@Original_SRRLNAM and SRDESC=@Original_SRDESC and SRDSBL=@Original_SRDSBL and SRSYSRL=@Original_SRSYSRL and SRDISPL=@Original_SRDISPL and SRRGUID=@Original_SRRGUID and SROSTMP=@Original_SROSTMP and SRDSTMP=@Original_SRDSTMP and SRTSTMP=@Original_SRTSTMP")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_UPDATE [!String:SRRLID:Original:@Original_SRRLID], [!String:SRRLNAM:Default:@SRRLNAM], [!String:SRRLNAM:Original:@Original_SRRLNAM], [!String:SRDESC:Default:@SRDESC], [!String:SRDESC:Original:@Original_SRDESC], [!Boolean:SRDSBL:Default:@SRDSBL], [!Boolean:SRDSBL:Original:@Original_SRDSBL], [!Boolean:SRSYSRL:Default:@SRSYSRL], [!Boolean:SRSYSRL:Original:@Original_SRSYSRL], [!Boolean:SRDISPL:Default:@SRDISPL], [!Boolean:SRDISPL:Original:@Original_SRDISPL], [!String:SRRGUID:Default:@SRRGUID], [!String:SRRGUID:Original:@Original_SRRGUID], [!String:SROSTMP:Default:@SROSTMP], [!String:SROSTMP:Original:@Original_SROSTMP], [!DateTime:SRDSTMP:Default:@SRDSTMP], [!DateTime:SRDSTMP:Original:@Original_SRDSTMP], [!DateTime:SRTSTMP:Default:@SRTSTMP], [!DateTime:SRTSTMP:Original:@Original_SRTSTMP]")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"QXM_MASTER_SECURITYROLE"},new string[] {"QXM_MASTER_SECURITYROLE"})]
		public static DataTable QXM_MASTER_SECURITYROLE_UPDATE(System.String __paramOriginal_SRRLID, System.String __paramSRRLNAM, System.String __paramOriginal_SRRLNAM, System.String __paramSRDESC, System.String __paramOriginal_SRDESC, System.Boolean __paramSRDSBL, System.Boolean __paramOriginal_SRDSBL, System.Boolean __paramSRSYSRL, System.Boolean __paramOriginal_SRSYSRL, System.Boolean __paramSRDISPL, System.Boolean __paramOriginal_SRDISPL, System.String __paramSRRGUID, System.String __paramOriginal_SRRGUID, System.String __paramSROSTMP, System.String __paramOriginal_SROSTMP, System.Object __paramSRDSTMP, System.Object __paramOriginal_SRDSTMP, System.Object __paramSRTSTMP, System.Object __paramOriginal_SRTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before any Hashtable is built. The method then exits by
			// exception, so recordsaffected is never read.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// This gives the out parameter a value before ExecuteNonQuery overwrites it.
			recordsaffected = 0;

			// Column name to new value, forming the SET list. SRRLID is left out, which keeps the
			// key unchanged.
			Hashtable htViewParams = new Hashtable();

			htViewParams.Add("SRRLNAM", __paramSRRLNAM);
			htViewParams.Add("SRDESC", __paramSRDESC);
			htViewParams.Add("SRDSBL", __paramSRDSBL);
			htViewParams.Add("SRSYSRL", __paramSRSYSRL);
			htViewParams.Add("SRDISPL", __paramSRDISPL);
			htViewParams.Add("SRRGUID", __paramSRRGUID);
			htViewParams.Add("SROSTMP", __paramSROSTMP);
			// A null or DBNull value passes through unchanged, and anything else goes through
			// Convert.ToDateTime. A DateTime stays as it is, and parseable date text is converted.
			// An unparseable string throws FormatException, and an int throws
			// InvalidCastException, before the database is touched.
			htViewParams.Add("SRDSTMP", ((__paramSRDSTMP == null) || (__paramSRDSTMP is System.DBNull)) ? __paramSRDSTMP : System.Convert.ToDateTime(__paramSRDSTMP));
			htViewParams.Add("SRTSTMP", ((__paramSRTSTMP == null) || (__paramSRTSTMP is System.DBNull)) ? __paramSRTSTMP : System.Convert.ToDateTime(__paramSRTSTMP));

			// Holds every argument under its __param token, new values included, although only the
			// Original_ tokens appear in the filter text. Date arguments go in as passed, not
			// converted as in the view Hashtable.
			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramOriginal_SRRLID", __paramOriginal_SRRLID);
			htQueryParams.Add("__paramSRRLNAM", __paramSRRLNAM);
			htQueryParams.Add("__paramOriginal_SRRLNAM", __paramOriginal_SRRLNAM);
			htQueryParams.Add("__paramSRDESC", __paramSRDESC);
			htQueryParams.Add("__paramOriginal_SRDESC", __paramOriginal_SRDESC);
			htQueryParams.Add("__paramSRDSBL", __paramSRDSBL);
			htQueryParams.Add("__paramOriginal_SRDSBL", __paramOriginal_SRDSBL);
			htQueryParams.Add("__paramSRSYSRL", __paramSRSYSRL);
			htQueryParams.Add("__paramOriginal_SRSYSRL", __paramOriginal_SRSYSRL);
			htQueryParams.Add("__paramSRDISPL", __paramSRDISPL);
			htQueryParams.Add("__paramOriginal_SRDISPL", __paramOriginal_SRDISPL);
			htQueryParams.Add("__paramSRRGUID", __paramSRRGUID);
			htQueryParams.Add("__paramOriginal_SRRGUID", __paramOriginal_SRRGUID);
			htQueryParams.Add("__paramSROSTMP", __paramSROSTMP);
			htQueryParams.Add("__paramOriginal_SROSTMP", __paramOriginal_SROSTMP);
			htQueryParams.Add("__paramSRDSTMP", __paramSRDSTMP);
			htQueryParams.Add("__paramOriginal_SRDSTMP", __paramOriginal_SRDSTMP);
			htQueryParams.Add("__paramSRTSTMP", __paramSRTSTMP);
			htQueryParams.Add("__paramOriginal_SRTSTMP", __paramOriginal_SRTSTMP);
			// Empty table handed to ExecuteNonQuery to receive any output. The column check below
			// decides whether it is returned.
			DataTable dtStoredProcedureTable = new DataTable();

			// The row must still match all ten original values. If another update changed SRDESC
			// after the caller read it, the SRDESC condition fails and no row is matched. The
			// outcome is reported through the recordsaffected value that ExecuteNonQuery sets.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE", @" SRRLID = __paramOriginal_SRRLID   AND   SRRLNAM = __paramOriginal_SRRLNAM   AND   SRDESC = __paramOriginal_SRDESC   AND   SRDSBL = __paramOriginal_SRDSBL   AND   SRSYSRL = __paramOriginal_SRSYSRL   AND   SRDISPL = __paramOriginal_SRDISPL   AND   SRRGUID = __paramOriginal_SRRGUID   AND   SROSTMP = __paramOriginal_SROSTMP   AND   SRDSTMP = __paramOriginal_SRDSTMP   AND   SRTSTMP = __paramOriginal_SRTSTMP ", htQueryParams, htViewParams, QueryType.UPDATES, dtStoredProcedureTable, out recordsaffected);

			// Returns the filled table only when ExecuteNonQuery gave it columns.
			if (dtStoredProcedureTable.Columns.Count > 0)
			{
				return dtStoredProcedureTable;
			}

			// Callers must expect null when no output columns came back.
			return null;
		}

		/// <summary>
		/// Insert of one role row that supplies all ten columns.
		/// </summary>
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_INSERT (@SRRLID System.String, @SRRLNAM System.String, @SRDESC System.String, @SRDSBL System.Boolean, @SRSYSRL System.Boolean, @SRDISPL System.Boolean, @SRRGUID System.String, @SROSTMP System.String, @SRDSTMP System.DateTime, @SRTSTMP System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYROLE (SRRLID, SRRLNAM, SRDESC, SRDSBL, SRSYSRL, SRDISPL, SRRGUID, SROSTMP, SRDSTMP, SRTSTMP) VALUES(@SRRLID, @SRRLNAM, @SRDESC, @SRDSBL, @SRSYSRL, @SRDISPL, @SRRGUID, @SROSTMP, @SRDSTMP, @SRTSTMP)")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_INSERT [!String:SRRLID:Default:@SRRLID], [!String:SRRLNAM:Default:@SRRLNAM], [!String:SRDESC:Default:@SRDESC], [!Boolean:SRDSBL:Default:@SRDSBL], [!Boolean:SRSYSRL:Default:@SRSYSRL], [!Boolean:SRDISPL:Default:@SRDISPL], [!String:SRRGUID:Default:@SRRGUID], [!String:SROSTMP:Default:@SROSTMP], [!DateTime:SRDSTMP:Default:@SRDSTMP], [!DateTime:SRTSTMP:Default:@SRTSTMP]")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"QXM_MASTER_SECURITYROLE"},new string[] {"QXM_MASTER_SECURITYROLE"})]
		public static DataTable QXM_MASTER_SECURITYROLE_INSERT(System.String __paramSRRLID, System.String __paramSRRLNAM, System.String __paramSRDESC, System.Boolean __paramSRDSBL, System.Boolean __paramSRSYSRL, System.Boolean __paramSRDISPL, System.String __paramSRRGUID, System.String __paramSROSTMP, System.Object __paramSRDSTMP, System.Object __paramSRTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// This gives the out parameter a value before ExecuteNonQuery overwrites it.
			recordsaffected = 0;

			Hashtable htViewParams = new Hashtable();

			// Includes SRRLID, unlike the update, because a new row needs its key.
			htViewParams.Add("SRRLID", __paramSRRLID);
			htViewParams.Add("SRRLNAM", __paramSRRLNAM);
			htViewParams.Add("SRDESC", __paramSRDESC);
			htViewParams.Add("SRDSBL", __paramSRDSBL);
			htViewParams.Add("SRSYSRL", __paramSRSYSRL);
			htViewParams.Add("SRDISPL", __paramSRDISPL);
			htViewParams.Add("SRRGUID", __paramSRRGUID);
			htViewParams.Add("SROSTMP", __paramSROSTMP);
			// Same date handling as the update: null and DBNull pass through, and other values go
			// through Convert.ToDateTime.
			htViewParams.Add("SRDSTMP", ((__paramSRDSTMP == null) || (__paramSRDSTMP is System.DBNull)) ? __paramSRDSTMP : System.Convert.ToDateTime(__paramSRDSTMP));
			htViewParams.Add("SRTSTMP", ((__paramSRTSTMP == null) || (__paramSRTSTMP is System.DBNull)) ? __paramSRTSTMP : System.Convert.ToDateTime(__paramSRTSTMP));

			// Raw arguments keyed by __param token, with dates unconverted.
			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramSRRLID", __paramSRRLID);
			htQueryParams.Add("__paramSRRLNAM", __paramSRRLNAM);
			htQueryParams.Add("__paramSRDESC", __paramSRDESC);
			htQueryParams.Add("__paramSRDSBL", __paramSRDSBL);
			htQueryParams.Add("__paramSRSYSRL", __paramSRSYSRL);
			htQueryParams.Add("__paramSRDISPL", __paramSRDISPL);
			htQueryParams.Add("__paramSRRGUID", __paramSRRGUID);
			htQueryParams.Add("__paramSROSTMP", __paramSROSTMP);
			htQueryParams.Add("__paramSRDSTMP", __paramSRDSTMP);
			htQueryParams.Add("__paramSRTSTMP", __paramSRTSTMP);
			// Empty table to receive any output from ExecuteNonQuery.
			DataTable dtStoredProcedureTable = new DataTable();

			// The filter is empty because an insert targets no existing row, and QueryType.INSERTS
			// selects the operation.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE", @"", htQueryParams, htViewParams, QueryType.INSERTS, dtStoredProcedureTable, out recordsaffected);

			// Returns the table only when it gained columns, and null otherwise.
			if (dtStoredProcedureTable.Columns.Count > 0)
			{
				return dtStoredProcedureTable;
			}

			return null;
		}
		/// <summary>
		/// Delete of one role row, matched on SRRLID alone.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_DELETE [!String:SRRLID:Original:@Original_SRRLID]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_DELETE (@Original_SRRLID System.String) AS DELETE FROM QXM_MASTER_SECURITYROLE WHERE SRRLID=@Original_SRRLID")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"QXM_MASTER_SECURITYROLE"},new string[] {"QXM_MASTER_SECURITYROLE"})]
		public static void QXM_MASTER_SECURITYROLE_DELETE(System.String __paramOriginal_SRRLID, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before the parameter is stored.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramOriginal_SRRLID", __paramOriginal_SRRLID);
			recordsaffected = 0;

			// This overload takes no result table and a null view Hashtable, since a delete sets
			// no columns. Matching is on the key only, with none of the update's original-value
			// checks.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE", @" SRRLID = __paramOriginal_SRRLID ", htQueryParams, null, QueryType.DELETES, out recordsaffected);
		}
		/// <summary>
		/// Scan of every activity link row, where the query text has no WHERE clause.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY (@WhereClause String) AS SELECT SRSARID,SRSAAID,SRSALV1,SRSALV2,SRSAOST,SRSADST,SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformationAttribute(new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static DataSet QXM_MASTER_SECURITYROLE_ACTIVITY(System.String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dsStoredProcedure = new DataSet();
			StringCollection scOutputColumns = new StringCollection();

			// The seven link columns, unqualified for a single-table scan.
			scOutputColumns.Add("SRSARID");
			scOutputColumns.Add("SRSAAID");
			scOutputColumns.Add("SRSALV1");
			scOutputColumns.Add("SRSALV2");
			scOutputColumns.Add("SRSAOST");
			scOutputColumns.Add("SRSADST");
			scOutputColumns.Add("SRSATST");

			Hashtable htQueryParams = new Hashtable();

			// The argument is stored under its token, but the filter string below never names it.
			htQueryParams.Add("__paramWhereClause", __paramWhereClause);

			Hashtable htViewParams = new Hashtable();
			Hashtable htOrder = new Hashtable();

			// This gives the out parameter a value, replaced by the row count further down.
			recordsaffected = 0;

			DataTable dtStoredProcedure = null;

			// The filter text is empty, matching the query text without WHERE. LockAction.DEFAULT
			// is passed here, where the lookups in the role-activity methods pass LockAction.None.
			dtStoredProcedure = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_ACTIVITY", @"", htQueryParams, htViewParams, scOutputColumns, htOrder, LockAction.DEFAULT, "");

			// The scan result becomes Tables[0], the index used below.
			dsStoredProcedure.Tables.Add(dtStoredProcedure);

			if (dtStoredProcedure != null)
			{
				// An empty sort keeps scan order.
				dsStoredProcedure.Tables[0].DefaultView.Sort = @"";
				// The count is the number of rows the scan returned.
				recordsaffected = dsStoredProcedure.Tables[0].Rows.Count;
			}

			return dsStoredProcedure;
		}
		/// <summary>
		/// Scan of the same seven columns under the condition given in its query text, which the
		/// filter below repeats.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY_SCHEMA (@WhereClause String) AS SELECT SRSARID,SRSAAID,SRSALV1,SRSALV2,SRSAOST,SRSADST,SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE _RNF_=-1,-1")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureAliasInformationAttribute(new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[] {"SRSARID","SRSAAID","SRSALV1","SRSALV2","SRSAOST","SRSADST","SRSATST"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static DataSet QXM_MASTER_SECURITYROLE_ACTIVITY_SCHEMA(System.String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dsStoredProcedure = new DataSet();
			StringCollection scOutputColumns = new StringCollection();

			// The same seven link columns as the full scan.
			scOutputColumns.Add("SRSARID");
			scOutputColumns.Add("SRSAAID");
			scOutputColumns.Add("SRSALV1");
			scOutputColumns.Add("SRSALV2");
			scOutputColumns.Add("SRSAOST");
			scOutputColumns.Add("SRSADST");
			scOutputColumns.Add("SRSATST");

			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramWhereClause", __paramWhereClause);

			Hashtable htViewParams = new Hashtable();
			Hashtable htOrder = new Hashtable();

			// This gives the out parameter a value, replaced by the row count further down.
			recordsaffected = 0;

			DataTable dtStoredProcedure = null;

			// The filter carries the same condition as the query text attribute, passed verbatim
			// to ExecuteScan.
			dtStoredProcedure = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_ACTIVITY", @" _RNF_ = -1,-1 ", htQueryParams, htViewParams, scOutputColumns, htOrder, LockAction.DEFAULT, "");

			// The scan result becomes Tables[0].
			dsStoredProcedure.Tables.Add(dtStoredProcedure);

			if (dtStoredProcedure != null)
			{
				// An empty sort keeps scan order.
				dsStoredProcedure.Tables[0].DefaultView.Sort = @"";
				// The count is the number of rows the scan returned.
				recordsaffected = dsStoredProcedure.Tables[0].Rows.Count;
			}

			return dsStoredProcedure;
		}
		/// <summary>
		/// Count of link rows, obtained through GetRecordCount instead of a scan.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"SRSARID"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureAliasInformationAttribute(new string[] {"SRSARID"},new string[] {"SRSARID"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY_COUNT (@WhereClause String) AS SELECT COUNT(SRSARID) FROM QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		public static DataSet QXM_MASTER_SECURITYROLE_ACTIVITY_COUNT(System.String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dsStoredProcedure = new DataSet();
			StringCollection scOutputColumns = new StringCollection();

			scOutputColumns.Add("SRSARID");

			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramWhereClause", __paramWhereClause);

			Hashtable htViewParams = new Hashtable();
			Hashtable htOrder = new Hashtable();

			// recordsaffected stays 0 on this path and is not set from the count.
			recordsaffected = 0;

			DataTable dtStoredProcedure = null;

			// Called with the table name only. The Hashtables and column list built above are not
			// passed to it.
			dtStoredProcedure = dbconnection.GetRecordCount("QXM_MASTER_SECURITYROLE_ACTIVITY");

			// Whatever table GetRecordCount returns becomes Tables[0], the only result of this
			// method.
			dsStoredProcedure.Tables.Add(dtStoredProcedure);

			return dsStoredProcedure;
		}
		/// <summary>
		/// Update of one link row. SRSARID and SRSAAID appear only as Original values, so this pair
		/// locates the row and is never rewritten.
		/// </summary>
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY_UPDATE ( @Original_SRSARID System.String, @Original_SRSAAID System.String, @SRSALV1 System.String, @Original_SRSALV1 System.String, @SRSALV2 System.String, @Original_SRSALV2 System.String, @SRSAOST System.String, @Original_SRSAOST System.String, @SRSADST System.DateTime, @Original_SRSADST System.DateTime, @SRSATST System.DateTime, @Original_SRSATST System.DateTime) AS UPDATE QXM_MASTER_SECURITYROLE_ACTIVITY SET SRSALV1=@SRSALV1, SRSALV2=@SRSALV2, SRSAOST=@SRSAOST, SRSADST=@SRSADST, SRSATST=@SRSATST WHERE SRSARID=@Original_SRSARID and SRSAAID=@Original_SRSAAID and SRSALV1=@Original_SRSALV1 and SRSALV2=@Original_SRSALV2 and SRSAOST=@Original_SRSAOST and SRSADST=@Original_SRSADST and SRSATST=@Original_SRSATST")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY_UPDATE [!String:SRSARID:Original:@Original_SRSARID], [!String:SRSAAID:Original:@Original_SRSAAID], [!String:SRSALV1:Default:@SRSALV1], [!String:SRSALV1:Original:@Original_SRSALV1], [!String:SRSALV2:Default:@SRSALV2], [!String:SRSALV2:Original:@Original_SRSALV2], [!String:SRSAOST:Default:@SRSAOST], [!String:SRSAOST:Original:@Original_SRSAOST], [!DateTime:SRSADST:Default:@SRSADST], [!DateTime:SRSADST:Original:@Original_SRSADST], [!DateTime:SRSATST:Default:@SRSATST], [!DateTime:SRSATST:Original:@Original_SRSATST]")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static DataTable QXM_MASTER_SECURITYROLE_ACTIVITY_UPDATE(System.String __paramOriginal_SRSARID, System.String __paramOriginal_SRSAAID, System.String __paramSRSALV1, System.String __paramOriginal_SRSALV1, System.String __paramSRSALV2, System.String __paramOriginal_SRSALV2, System.String __paramSRSAOST, System.String __paramOriginal_SRSAOST, System.Object __paramSRSADST, System.Object __paramOriginal_SRSADST, System.Object __paramSRSATST, System.Object __paramOriginal_SRSATST, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// This gives the out parameter a value before ExecuteNonQuery overwrites it.
			recordsaffected = 0;

			Hashtable htViewParams = new Hashtable();

			// The SET list holds only the five non-key columns.
			htViewParams.Add("SRSALV1", __paramSRSALV1);
			htViewParams.Add("SRSALV2", __paramSRSALV2);
			htViewParams.Add("SRSAOST", __paramSRSAOST);
			// Same date handling as the other writes: null and DBNull pass through, and other
			// values go through Convert.ToDateTime.
			htViewParams.Add("SRSADST", ((__paramSRSADST == null) || (__paramSRSADST is System.DBNull)) ? __paramSRSADST : System.Convert.ToDateTime(__paramSRSADST));
			htViewParams.Add("SRSATST", ((__paramSRSATST == null) || (__paramSRSATST is System.DBNull)) ? __paramSRSATST : System.Convert.ToDateTime(__paramSRSATST));

			// Every argument keyed by __param token, with dates unconverted.
			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramOriginal_SRSARID", __paramOriginal_SRSARID);
			htQueryParams.Add("__paramOriginal_SRSAAID", __paramOriginal_SRSAAID);
			htQueryParams.Add("__paramSRSALV1", __paramSRSALV1);
			htQueryParams.Add("__paramOriginal_SRSALV1", __paramOriginal_SRSALV1);
			htQueryParams.Add("__paramSRSALV2", __paramSRSALV2);
			htQueryParams.Add("__paramOriginal_SRSALV2", __paramOriginal_SRSALV2);
			htQueryParams.Add("__paramSRSAOST", __paramSRSAOST);
			htQueryParams.Add("__paramOriginal_SRSAOST", __paramOriginal_SRSAOST);
			htQueryParams.Add("__paramSRSADST", __paramSRSADST);
			htQueryParams.Add("__paramOriginal_SRSADST", __paramOriginal_SRSADST);
			htQueryParams.Add("__paramSRSATST", __paramSRSATST);
			htQueryParams.Add("__paramOriginal_SRSATST", __paramOriginal_SRSATST);
			// Empty table to receive any output from ExecuteNonQuery.
			DataTable dtStoredProcedureTable = new DataTable();

			// The row must match both keys and every original non-key value. A link whose SRSALV1
			// changed after it was read is therefore not updated.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_ACTIVITY", @" SRSARID = __paramOriginal_SRSARID   AND   SRSAAID = __paramOriginal_SRSAAID   AND   SRSALV1 = __paramOriginal_SRSALV1   AND   SRSALV2 = __paramOriginal_SRSALV2   AND   SRSAOST = __paramOriginal_SRSAOST   AND   SRSADST = __paramOriginal_SRSADST   AND   SRSATST = __paramOriginal_SRSATST ", htQueryParams, htViewParams, QueryType.UPDATES, dtStoredProcedureTable, out recordsaffected);

			// Returns the table only when it gained columns, and null otherwise.
			if (dtStoredProcedureTable.Columns.Count > 0)
			{
				return dtStoredProcedureTable;
			}

			return null;
		}
		/// <summary>
		/// Insert of one link row that supplies all seven columns, keys included.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_SECURITYROLE_ACTIVITY_INSERT (@SRSARID System.String, @SRSAAID System.String, @SRSALV1 System.String, @SRSALV2 System.String, @SRSAOST System.String, @SRSADST System.DateTime, @SRSATST System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYROLE_ACTIVITY (SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST) VALUES(@SRSARID, @SRSAAID, @SRSALV1, @SRSALV2, @SRSAOST, @SRSADST, @SRSATST)")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_ACTIVITY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_ACTIVITY_INSERT [!String:SRSARID:Default:@SRSARID], [!String:SRSAAID:Default:@SRSAAID], [!String:SRSALV1:Default:@SRSALV1], [!String:SRSALV2:Default:@SRSALV2], [!String:SRSAOST:Default:@SRSAOST], [!DateTime:SRSADST:Default:@SRSADST], [!DateTime:SRSATST:Default:@SRSATST]")]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"},new string[] {"QXM_MASTER_SECURITYROLE_ACTIVITY"})]
		public static DataTable QXM_MASTER_SECURITYROLE_ACTIVITY_INSERT(System.String __paramSRSARID, System.String __paramSRSAAID, System.String __paramSRSALV1, System.String __paramSRSALV2, System.String __paramSRSAOST, System.Object __paramSRSADST, System.Object __paramSRSATST, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null connection throws before anything is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// This gives the out parameter a value before ExecuteNonQuery overwrites it.
			recordsaffected = 0;

			Hashtable htViewParams = new Hashtable();

			// The key pair is included because a new row needs both parts.
			htViewParams.Add("SRSARID", __paramSRSARID);
			htViewParams.Add("SRSAAID", __paramSRSAAID);
			htViewParams.Add("SRSALV1", __paramSRSALV1);
			htViewParams.Add("SRSALV2", __paramSRSALV2);
			htViewParams.Add("SRSAOST", __paramSRSAOST);
			// Same date handling as the update.
			htViewParams.Add("SRSADST", ((__paramSRSADST == null) || (__paramSRSADST is System.DBNull)) ? __paramSRSADST : System.Convert.ToDateTime(__paramSRSADST));
			htViewParams.Add("SRSATST", ((__paramSRSATST == null) || (__paramSRSATST is System.DBNull)) ? __paramSRSATST : System.Convert.ToDateTime(__paramSRSATST));

			// Every argument keyed by __param token, with dates unconverted.
			Hashtable htQueryParams = new Hashtable();

			htQueryParams.Add("__paramSRSARID", __paramSRSARID);
			htQueryParams.Add("__paramSRSAAID", __paramSRSAAID);
			htQueryParams.Add("__paramSRSALV1", __paramSRSALV1);
			htQueryParams.Add("__paramSRSALV2", __paramSRSALV2);
			htQueryParams.Add("__paramSRSAOST", __paramSRSAOST);
			htQueryParams.Add("__paramSRSADST", __paramSRSADST);
			htQueryParams.Add("__paramSRSATST", __paramSRSATST);
			// Empty table to receive any output from ExecuteNonQuery.
			DataTable dtStoredProcedureTable = new DataTable();

			// The filter is empty because an insert matches no existing row, and QueryType.INSERTS
			// selects the operation.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYROLE_ACTIVITY", @"", htQueryParams, htViewParams, QueryType.INSERTS, dtStoredProcedureTable, out recordsaffected);

			// Returns the table only when it gained columns, and null otherwise.
			if (dtStoredProcedureTable.Columns.Count > 0)
			{
				return dtStoredProcedureTable;
			}

			return null;
		}
	}
}
