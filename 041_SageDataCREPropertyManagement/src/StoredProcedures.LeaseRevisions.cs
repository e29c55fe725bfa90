/*
 * Wraps named statements on the lease and archived-lease tables as static methods, each taking an
 * IDataBridge and reporting a row count through recordsaffected. Each method first rejects a null
 * bridge, then builds Hashtables that hold argument values under their C# parameter names, and
 * passes them with a filter string that refers to those same names. Reads go through ExecuteScan
 * on PML_LEASE_LEASE under LockAction.RepeatableRead and come back in a new DataSet. The update on
 * PML_ARCHIVE_ARCHIVED_LEASE and the delete on PML_LEASE_LEASE go through ExecuteNonQuery with a
 * QueryType. No state is kept between calls, so they can be made in any order, and the attributes
 * on each method carry its SQL text, call path and table name.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using Sage.Data.CRE;
namespace Sage.Data.CRE.PropertyManagement 
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeases_UPDATE [!String:ALEASE:Default:@ALEASE], [!String:ALEASE:Original:@Original_ALEASE], [!String:ALPROP:Default:@ALPROP], [!String:ALPROP:Original:@Original_ALPROP], [!String:ALUNIT:Default:@ALUNIT], [!String:ALUNIT:Original:@Original_ALUNIT], [!String:ALTENT:Default:@ALTENT], [!String:ALTENT:Original:@Original_ALTENT], [!DateTime:ALACTST:Default:@ALACTST], [!DateTime:ALACTST:Original:@Original_ALACTST], [!DateTime:ALACTRM:Default:@ALACTRM], [!DateTime:ALACTRM:Original:@Original_ALACTRM], [!DateTime:ALAMI:Default:@ALAMI], [!DateTime:ALAMI:Original:@Original_ALAMI], [!DateTime:ALAMO:Default:@ALAMO], [!DateTime:ALAMO:Original:@Original_ALAMO], [!DateTime:ALTSTDT:Default:@ALTSTDT], [!DateTime:ALTSTDT:Original:@Original_ALTSTDT], [!DateTime:ALTSTTM:Default:@ALTSTTM], [!DateTime:ALTSTTM:Original:@Original_ALTSTTM], [!UInt32:ALNUMRV:Default:@ALNUMRV], [!UInt32:ALNUMRV:Original:@Original_ALNUMRV], [!DateTime:ALLSTDT:Default:@ALLSTDT], [!DateTime:ALLSTDT:Original:@Original_ALLSTDT], [!DateTime:ALLSTTM:Default:@ALLSTTM], [!DateTime:ALLSTTM:Original:@Original_ALLSTTM], [!DateTime:ALLEDT:Default:@ALLEDT], [!DateTime:ALLEDT:Original:@Original_ALLEDT], [!DateTime:ALLETM:Default:@ALLETM], [!DateTime:ALLETM:Original:@Original_ALLETM], [!String:ALOSTMP:Default:@ALOSTMP], [!String:ALOSTMP:Original:@Original_ALOSTMP], [!DateTime:ALDSTMP:Default:@ALDSTMP], [!DateTime:ALDSTMP:Original:@Original_ALDSTMP], [!DateTime:ALTSTMP:Default:@ALTSTMP], [!DateTime:ALTSTMP:Original:@Original_ALTSTMP]
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeases_UPDATE (@ALEASE System.String, @Original_ALEASE System.String, @ALPROP System.String, @Original_ALPROP System.String, @ALUNIT System.String, @Original_ALUNIT System.String, @ALTENT System.String, @Original_ALTENT System.String, @ALACTST System.DateTime, @Original_ALACTST System.DateTime, @ALACTRM System.DateTime, @Original_ALACTRM System.DateTime, @ALAMI System.DateTime, @Original_ALAMI System.DateTime, @ALAMO System.DateTime, @Original_ALAMO System.DateTime, @ALTSTDT System.DateTime, @Original_ALTSTDT System.DateTime, @ALTSTTM System.DateTime, @Original_ALTSTTM System.DateTime, @ALNUMRV System.UInt32, @Original_ALNUMRV System.UInt32, @ALLSTDT System.DateTime, @Original_ALLSTDT System.DateTime, @ALLSTTM System.DateTime, @Original_ALLSTTM System.DateTime, @ALLEDT System.DateTime, @Original_ALLEDT System.DateTime, @ALLETM System.DateTime, @Original_ALLETM System.DateTime, @ALOSTMP System.String, @Original_ALOSTMP System.String, @ALDSTMP System.DateTime, @Original_ALDSTMP System.DateTime, @ALTSTMP System.DateTime, @Original_ALTSTMP System.DateTime) AS UPDATE PML_ARCHIVE_ARCHIVED_LEASE SET ALEASE=@ALEASE, ALPROP=@ALPROP, ALUNIT=@ALUNIT, ALTENT=@ALTENT, ALACTST=@ALACTST, ALACTRM=@ALACTRM, ALAMI=@ALAMI, ALAMO=@ALAMO, ALTSTDT=@ALTSTDT, ALTSTTM=@ALTSTTM, ALNUMRV=@ALNUMRV, ALLSTDT=@ALLSTDT, ALLSTTM=@ALLSTTM, ALLEDT=@ALLEDT, ALLETM=@ALLETM WHERE ALEASE=@Original_ALEASE")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] { "PML_ARCHIVE_ARCHIVED_LEASE" }, new string[] { "PML_ARCHIVE_ARCHIVED_LEASE" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeases_UPDATE [!String:ALEASE:Default:@ALEASE], [!String:ALEASE:Original:@Original_ALEASE], [!String:ALPROP:Default:@ALPROP], [!String:ALPROP:Original:@Original_ALPROP], [!String:ALUNIT:Default:@ALUNIT], [!String:ALUNIT:Original:@Original_ALUNIT], [!String:ALTENT:Default:@ALTENT], [!String:ALTENT:Original:@Original_ALTENT], [!DateTime:ALACTST:Default:@ALACTST], [!DateTime:ALACTST:Original:@Original_ALACTST], [!DateTime:ALACTRM:Default:@ALACTRM], [!DateTime:ALACTRM:Original:@Original_ALACTRM], [!DateTime:ALAMI:Default:@ALAMI], [!DateTime:ALAMI:Original:@Original_ALAMI], [!DateTime:ALAMO:Default:@ALAMO], [!DateTime:ALAMO:Original:@Original_ALAMO], [!DateTime:ALTSTDT:Default:@ALTSTDT], [!DateTime:ALTSTDT:Original:@Original_ALTSTDT], [!DateTime:ALTSTTM:Default:@ALTSTTM], [!DateTime:ALTSTTM:Original:@Original_ALTSTTM], [!UInt32:ALNUMRV:Default:@ALNUMRV], [!UInt32:ALNUMRV:Original:@Original_ALNUMRV], [!DateTime:ALLSTDT:Default:@ALLSTDT], [!DateTime:ALLSTDT:Original:@Original_ALLSTDT], [!DateTime:ALLSTTM:Default:@ALLSTTM], [!DateTime:ALLSTTM:Original:@Original_ALLSTTM], [!DateTime:ALLEDT:Default:@ALLEDT], [!DateTime:ALLEDT:Original:@Original_ALLEDT], [!DateTime:ALLETM:Default:@ALLETM], [!DateTime:ALLETM:Original:@Original_ALLETM], [!String:ALOSTMP:Default:@ALOSTMP], [!String:ALOSTMP:Original:@Original_ALOSTMP], [!DateTime:ALDSTMP:Default:@ALDSTMP], [!DateTime:ALDSTMP:Original:@Original_ALDSTMP], [!DateTime:ALTSTMP:Default:@ALTSTMP], [!DateTime:ALTSTMP:Original:@Original_ALTSTMP]")]
		[StoredProcedureTableName("PML_ARCHIVE_ARCHIVED_LEASE")]
		public static DataTable spArchivedLeases_UPDATE( string __paramALEASE, string __paramOriginal_ALEASE, string __paramALPROP, string __paramOriginal_ALPROP, string __paramALUNIT, string __paramOriginal_ALUNIT, string __paramALTENT, string __paramOriginal_ALTENT, object __paramALACTST, object __paramOriginal_ALACTST, object __paramALACTRM, object __paramOriginal_ALACTRM, object __paramALAMI, object __paramOriginal_ALAMI, object __paramALAMO, object __paramOriginal_ALAMO, object __paramALTSTDT, object __paramOriginal_ALTSTDT, object __paramALTSTTM, object __paramOriginal_ALTSTTM, uint __paramALNUMRV, uint __paramOriginal_ALNUMRV, object __paramALLSTDT, object __paramOriginal_ALLSTDT, object __paramALLSTTM, object __paramOriginal_ALLSTTM, object __paramALLEDT, object __paramOriginal_ALLEDT, object __paramALLETM, object __paramOriginal_ALLETM, string __paramALOSTMP, string __paramOriginal_ALOSTMP, object __paramALDSTMP, object __paramOriginal_ALDSTMP, object __paramALTSTMP, object __paramOriginal_ALTSTMP, IDataBridge dbconnection, out int recordsaffected )
		{ 
			// The connection check comes before anything else, so a null bridge fails with
			// StoredProcedureException "Bad Connection" and no parameter table is built or sent;
			// each method here starts the same way.
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			// recordsaffected is set to 0 right after the check, and ExecuteNonQuery later
			// overwrites it through its own out argument.
			recordsaffected = 0;
			Hashtable htParamToColumn;
			// htParamToColumn maps column names to the new values the update writes; it holds
			// fifteen columns, ALEASE through ALLETM, matching the SET list in the attribute's
			// query. ALOSTMP, ALDSTMP and ALTSTMP are put only into htParams below, never as keys
			// here.
			htParamToColumn = new Hashtable(); 
			htParamToColumn.Add("ALEASE", __paramALEASE);
			htParamToColumn.Add("ALPROP", __paramALPROP);
			htParamToColumn.Add("ALUNIT", __paramALUNIT);
			htParamToColumn.Add("ALTENT", __paramALTENT);
			// Each date value gets the same test: null or DBNull is stored as is, so the column
			// can be set to null. Anything else goes through Convert.ToDateTime, which returns a
			// DateTime unchanged, parses a string by the current culture, and throws
			// FormatException or InvalidCastException for a value it cannot turn into a date,
			// before the bridge is ever called.
			htParamToColumn.Add("ALACTST", (__paramALACTST == null || __paramALACTST is DBNull)?__paramALACTST:Convert.ToDateTime(__paramALACTST));
			htParamToColumn.Add("ALACTRM", (__paramALACTRM == null || __paramALACTRM is DBNull)?__paramALACTRM:Convert.ToDateTime(__paramALACTRM));
			htParamToColumn.Add("ALAMI", (__paramALAMI == null || __paramALAMI is DBNull)?__paramALAMI:Convert.ToDateTime(__paramALAMI));
			htParamToColumn.Add("ALAMO", (__paramALAMO == null || __paramALAMO is DBNull)?__paramALAMO:Convert.ToDateTime(__paramALAMO));
			htParamToColumn.Add("ALTSTDT", (__paramALTSTDT == null || __paramALTSTDT is DBNull)?__paramALTSTDT:Convert.ToDateTime(__paramALTSTDT));
			htParamToColumn.Add("ALTSTTM", (__paramALTSTTM == null || __paramALTSTTM is DBNull)?__paramALTSTTM:Convert.ToDateTime(__paramALTSTTM));
			// ALNUMRV is a uint, so it is boxed in directly with no null test, because it can
			// never be null.
			htParamToColumn.Add("ALNUMRV", __paramALNUMRV);
			htParamToColumn.Add("ALLSTDT", (__paramALLSTDT == null || __paramALLSTDT is DBNull)?__paramALLSTDT:Convert.ToDateTime(__paramALLSTDT));
			htParamToColumn.Add("ALLSTTM", (__paramALLSTTM == null || __paramALLSTTM is DBNull)?__paramALLSTTM:Convert.ToDateTime(__paramALLSTTM));
			htParamToColumn.Add("ALLEDT", (__paramALLEDT == null || __paramALLEDT is DBNull)?__paramALLEDT:Convert.ToDateTime(__paramALLEDT));
			htParamToColumn.Add("ALLETM", (__paramALLETM == null || __paramALLETM is DBNull)?__paramALLETM:Convert.ToDateTime(__paramALLETM));
			Hashtable htParams;
			// htParams holds all thirty-six arguments, each new value and its Original_ pair,
			// keyed by their C# parameter names, and the filter string in the ExecuteNonQuery call
			// refers to values by these keys. The date arguments are stored here as passed, not
			// converted as they are in htParamToColumn.
			htParams = new Hashtable(); 
			htParams.Add("__paramALEASE", __paramALEASE);
			// Only __paramOriginal_ALEASE is named by the filter, so the row is matched on the
			// lease key alone, while the other Original_ values are carried along in the table.
			htParams.Add("__paramOriginal_ALEASE", __paramOriginal_ALEASE);
			htParams.Add("__paramALPROP", __paramALPROP);
			htParams.Add("__paramOriginal_ALPROP", __paramOriginal_ALPROP);
			htParams.Add("__paramALUNIT", __paramALUNIT);
			htParams.Add("__paramOriginal_ALUNIT", __paramOriginal_ALUNIT);
			htParams.Add("__paramALTENT", __paramALTENT);
			htParams.Add("__paramOriginal_ALTENT", __paramOriginal_ALTENT);
			htParams.Add("__paramALACTST", __paramALACTST);
			htParams.Add("__paramOriginal_ALACTST", __paramOriginal_ALACTST);
			htParams.Add("__paramALACTRM", __paramALACTRM);
			htParams.Add("__paramOriginal_ALACTRM", __paramOriginal_ALACTRM);
			htParams.Add("__paramALAMI", __paramALAMI);
			htParams.Add("__paramOriginal_ALAMI", __paramOriginal_ALAMI);
			htParams.Add("__paramALAMO", __paramALAMO);
			htParams.Add("__paramOriginal_ALAMO", __paramOriginal_ALAMO);
			htParams.Add("__paramALTSTDT", __paramALTSTDT);
			htParams.Add("__paramOriginal_ALTSTDT", __paramOriginal_ALTSTDT);
			htParams.Add("__paramALTSTTM", __paramALTSTTM);
			htParams.Add("__paramOriginal_ALTSTTM", __paramOriginal_ALTSTTM);
			htParams.Add("__paramALNUMRV", __paramALNUMRV);
			htParams.Add("__paramOriginal_ALNUMRV", __paramOriginal_ALNUMRV);
			htParams.Add("__paramALLSTDT", __paramALLSTDT);
			htParams.Add("__paramOriginal_ALLSTDT", __paramOriginal_ALLSTDT);
			htParams.Add("__paramALLSTTM", __paramALLSTTM);
			htParams.Add("__paramOriginal_ALLSTTM", __paramOriginal_ALLSTTM);
			htParams.Add("__paramALLEDT", __paramALLEDT);
			htParams.Add("__paramOriginal_ALLEDT", __paramOriginal_ALLEDT);
			htParams.Add("__paramALLETM", __paramALLETM);
			htParams.Add("__paramOriginal_ALLETM", __paramOriginal_ALLETM);
			htParams.Add("__paramALOSTMP", __paramALOSTMP);
			htParams.Add("__paramOriginal_ALOSTMP", __paramOriginal_ALOSTMP);
			htParams.Add("__paramALDSTMP", __paramALDSTMP);
			htParams.Add("__paramOriginal_ALDSTMP", __paramOriginal_ALDSTMP);
			htParams.Add("__paramALTSTMP", __paramALTSTMP);
			htParams.Add("__paramOriginal_ALTSTMP", __paramOriginal_ALTSTMP);
			// dtResult starts with no columns and is handed to the bridge, so whether it comes
			// back filled is up to ExecuteNonQuery.
			DataTable dtResult = new DataTable();
			dbconnection.ExecuteNonQuery("PML_ARCHIVE_ARCHIVED_LEASE", " ALEASE = __paramOriginal_ALEASE " , htParams, htParamToColumn, QueryType.Update, dtResult, out recordsaffected);
			// A table that has at least one column is returned; one still without columns gives
			// null, so a caller must handle a null result even when the update ran.
			if (dtResult.Columns.Count > 0)
				return dtResult;
			else
				return null;
		}

		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs 
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs ")]
		[StoredProcedureColumns( new string[] { "*" } )]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE" }, new string[] { "PML_LEASE_LEASE" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevs() AS SELECT * FROM PML_LEASE_LEASE")]
		[StoredProcedureTableName("PML_LEASE_LEASE")]
		public static DataSet spLeaseRevs( IDataBridge dbconnection, out int recordsaffected )
		{ 
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			DataSet dsResult = new DataSet(); 
			// The empty sort list, empty filter string and empty maps ask the scan for every row
			// of PML_LEASE_LEASE with no sort columns, matching the SELECT * in the attribute.
			StringCollection scSortBy = new StringCollection(); 
			Hashtable htParamToColumn = new Hashtable(); 
			Hashtable htParams = new Hashtable(); 
			Hashtable htTablesMap = new Hashtable(); 
			recordsaffected = 0; 
			DataTable dt1 = null;
			// The scan runs under LockAction.RepeatableRead and its table goes into the DataSet as
			// the first table. When that table is non-null, its default view sort is cleared and
			// recordsaffected becomes its row count, so a scan returning 12 rows gives 12;
			// otherwise it stays 0. Both hashtables are empty here, so their order in the call
			// makes no difference.
			dt1 = dbconnection.ExecuteScan("PML_LEASE_LEASE", "",htParamToColumn,htParams,scSortBy,htTablesMap,LockAction.RepeatableRead, "");dsResult.Tables.Add( dt1 ); if (dt1 != null) { dsResult.Tables[0].DefaultView.Sort = ""; recordsaffected = dsResult.Tables[0].Rows.Count;}return dsResult;
		}
		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevsForLease [!String:leaseID:Default:@leaseID]
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE WHERE LEASE=@leaseID")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumns( new string[] { "*" } )]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE" }, new string[] { "PML_LEASE_LEASE" })]
		[StoredProcedureTableName("PML_LEASE_LEASE")]
		public static DataSet spLeaseRevsForLease( 
				string __paramleaseID, 				IDataBridge dbconnection, out int recordsaffected  )
		{ 
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			DataSet dsResult = new DataSet(); 
			StringCollection scSortBy = new StringCollection(); 
			Hashtable htParams = new Hashtable(); 
			// The only parameter is keyed "__paramleaseID", the same name the filter " LEASE =
			// __paramleaseID " uses, so the key and the filter text must stay in step if either is
			// renamed.
			htParams.Add("__paramleaseID", __paramleaseID);			Hashtable htParamToColumn = new Hashtable(); 
			Hashtable htTablesMap = new Hashtable(); 
			recordsaffected = 0; 
			DataTable dt1 = null;
			// Every row whose LEASE equals the given ID comes back, and recordsaffected counts
			// them, so three matching rows give 3 and no match gives 0 with an empty table.
			dt1 = dbconnection.ExecuteScan("PML_LEASE_LEASE", " LEASE = __paramleaseID ",htParams,htParamToColumn,scSortBy,htTablesMap,LockAction.RepeatableRead, "");dsResult.Tables.Add( dt1 ); if (dt1 != null) { dsResult.Tables[0].DefaultView.Sort = ""; recordsaffected = dsResult.Tables[0].Rows.Count;}return dsResult;
		}

		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_LeasesThatCantBeArchived 
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_LeasesThatCantBeArchived ")]
		[StoredProcedureColumns( new string[] { "LEASE", "LREV", "LPROP", "LSTATUS", "LBAL", "LACTTRM", "LAMO" } )]
		[StoredProcedureAliasInformation(new string[] { "LEASE", "LREV", "LPROP", "LSTATUS", "LBAL", "LACTTRM", "LAMO" }, new string[] { "LEASE", "LREV", "LPROP", "LSTATUS", "LBAL", "LACTTRM", "LAMO" }, new string[] { "PML_LEASE_LEASE" }, new string[] { "PML_LEASE_LEASE" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevs_LeasesThatCantBeArchived() AS SELECT LEASE, LREV, LPROP, LSTATUS, LBAL, LACTTRM, LAMO FROM PML_LEASE_LEASE WHERE LBAL <> 0 OR (LSTATUS <> 6 AND LSTATUS <> 2)")]
		[StoredProcedureTableName("PML_LEASE_LEASE")]
		public static DataSet spLeaseRevs_LeasesThatCantBeArchived( IDataBridge dbconnection, out int recordsaffected )
		{ 
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			DataSet dsResult = new DataSet(); 
			StringCollection scSortBy = new StringCollection(); 
	 		// The seven sort columns follow the order of the attribute's column list, with LEASE
	 		// first and LAMO last.
	 		scSortBy.Add("LEASE");
	 		scSortBy.Add("LREV");
	 		scSortBy.Add("LPROP");
	 		scSortBy.Add("LSTATUS");
	 		scSortBy.Add("LBAL");
	 		scSortBy.Add("LACTTRM");
	 		scSortBy.Add("LAMO");
			Hashtable htParamToColumn = new Hashtable(); 
			Hashtable htParams = new Hashtable(); 
			Hashtable htTablesMap = new Hashtable(); 
			recordsaffected = 0; 
			DataTable dt1 = null;
			// The filter relies on AND binding tighter than OR, so it reads as (LSTATUS not 6 and
			// not 2) or LBAL not 0, the same rows as the attribute's query. Traced: status 6 with
			// balance 0 is left out; status 6 with balance 15.5 is kept by the balance test;
			// status 3 with balance 0 is kept by the status test. Setting DefaultView.Sort to
			// empty afterwards only clears sorting on the view and does not reorder the rows in
			// the table.
			dt1 = dbconnection.ExecuteScan("PML_LEASE_LEASE", " (   LSTATUS <> 6   AND   LSTATUS <> 2   OR   LBAL <> 0   ) ",htParamToColumn,htParams,scSortBy,htTablesMap,LockAction.RepeatableRead, "");dsResult.Tables.Add( dt1 ); if (dt1 != null) { dsResult.Tables[0].DefaultView.Sort = ""; recordsaffected = dsResult.Tables[0].Rows.Count;}return dsResult;
		}

		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_ForArchiveLeases_SelectLeasesGrid 
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_ForArchiveLeases_SelectLeasesGrid ")]
		[StoredProcedureColumns( new string[] { "LEASE", "LREV", "LPROP", "LUNIT", "LTENANT", "LSTATUS", "LBAL", "LACTTRM", "LAMO" } )]
		[StoredProcedureAliasInformation(new string[] { "LEASE", "LREV", "LPROP", "LUNIT", "LTENANT", "LSTATUS", "LBAL", "LACTTRM", "LAMO" }, new string[] { "LEASE", "LREV", "LPROP", "LUNIT", "LTENANT", "LSTATUS", "LBAL", "LACTTRM", "LAMO" }, new string[] { "PML_LEASE_LEASE" }, new string[] { "PML_LEASE_LEASE" })]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevs_ForArchiveLeases_SelectLeasesGrid() AS SELECT LEASE, LREV, LPROP, LUNIT, LTENANT, LSTATUS, LBAL, LACTTRM, LAMO FROM PML_LEASE_LEASE")]
		[StoredProcedureTableName("PML_LEASE_LEASE")]
		public static DataSet spLeaseRevs_ForArchiveLeases_SelectLeasesGrid( IDataBridge dbconnection, out int recordsaffected )
		{ 
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			DataSet dsResult = new DataSet(); 
			StringCollection scSortBy = new StringCollection(); 
	 		// The nine sort columns follow the attribute's column list, adding LUNIT and LTENANT
	 		// to the seven used by the method above.
	 		scSortBy.Add("LEASE");
	 		scSortBy.Add("LREV");
	 		scSortBy.Add("LPROP");
	 		scSortBy.Add("LUNIT");
	 		scSortBy.Add("LTENANT");
	 		scSortBy.Add("LSTATUS");
	 		scSortBy.Add("LBAL");
	 		scSortBy.Add("LACTTRM");
	 		scSortBy.Add("LAMO");
			Hashtable htParamToColumn = new Hashtable(); 
			Hashtable htParams = new Hashtable(); 
			Hashtable htTablesMap = new Hashtable(); 
			recordsaffected = 0; 
			DataTable dt1 = null;
			// With no filter every row is scanned, as in spLeaseRevs but with the sort list
			// filled; recordsaffected becomes the row count of the returned table, or stays 0 when
			// it is null.
			dt1 = dbconnection.ExecuteScan("PML_LEASE_LEASE", "",htParamToColumn,htParams,scSortBy,htTablesMap,LockAction.RepeatableRead, "");dsResult.Tables.Add( dt1 ); if (dt1 != null) { dsResult.Tables[0].DefaultView.Sort = ""; recordsaffected = dsResult.Tables[0].Rows.Count;}return dsResult;
		}

		/// <summary>
		/// tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_DELETE [!String:LEASE:Original:@Original_LEASE], [!UInt16:LREV:Original:@Original_LREV], [!String:LLRCMB:Original:@Original_LLRCMB], [!String:LPROP:Original:@Original_LPROP], [!String:LUNIT:Original:@Original_LUNIT], [!String:LTENANT:Original:@Original_LTENANT], [!Int16:LSTATUS:Original:@Original_LSTATUS], [!Double:LBAL:Original:@Original_LBAL], [!String:LOSTMP:Original:@Original_LOSTMP], [!DateTime:LDSTMP:Original:@Original_LDSTMP], [!DateTime:LTSTMP:Original:@Original_LTSTMP]
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRevs_DELETE (@Original_LEASE System.String, @Original_LREV System.UInt16, @Original_LLRCMB System.String, @Original_LPROP System.String, @Original_LUNIT System.String, @Original_LTENANT System.String, @Original_LSTATUS System.Int16, @Original_LBAL System.Double, @Original_LOSTMP System.String, @Original_LDSTMP System.DateTime, @Original_LTSTMP System.DateTime) AS DELETE FROM PML_LEASE_LEASE WHERE LEASE=@Original_LEASE and LREV=@Original_LREV and LLRCMB=@Original_LLRCMB and LPROP=@Original_LPROP and LUNIT=@Original_LUNIT and LTENANT=@Original_LTENANT and LSTATUS=@Original_LSTATUS and LBAL=@Original_LBAL and LOSTMP=@Original_LOSTMP and LDSTMP=@Original_LDSTMP and LTSTMP=@Original_LTSTMP")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] { "PML_LEASE_LEASE" }, new string[] { "PML_LEASE_LEASE" })]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRevs_DELETE [!String:LEASE:Original:@Original_LEASE], [!UInt16:LREV:Original:@Original_LREV], [!String:LLRCMB:Original:@Original_LLRCMB], [!String:LPROP:Original:@Original_LPROP], [!String:LUNIT:Original:@Original_LUNIT], [!String:LTENANT:Original:@Original_LTENANT], [!Int16:LSTATUS:Original:@Original_LSTATUS], [!Double:LBAL:Original:@Original_LBAL], [!String:LOSTMP:Original:@Original_LOSTMP], [!DateTime:LDSTMP:Original:@Original_LDSTMP], [!DateTime:LTSTMP:Original:@Original_LTSTMP]")]
		[StoredProcedureTableName("PML_LEASE_LEASE")]
		public static void spLeaseRevs_DELETE( string __paramOriginal_LEASE, ushort __paramOriginal_LREV, string __paramOriginal_LLRCMB, string __paramOriginal_LPROP, string __paramOriginal_LUNIT, string __paramOriginal_LTENANT, short __paramOriginal_LSTATUS, double __paramOriginal_LBAL, string __paramOriginal_LOSTMP, object __paramOriginal_LDSTMP, object __paramOriginal_LTSTMP, IDataBridge dbconnection, out int recordsaffected )
		{ 
			if (dbconnection == null) 
			{ 
				throw new StoredProcedureException("Bad Connection"); 
			} 
			Hashtable htParams;
			// htParams carries the eleven Original_ values, one for each column named in the
			// filter; there is no new-value map, so null is passed where the update passes
			// htParamToColumn.
			htParams = new Hashtable(); 
			htParams.Add("__paramOriginal_LEASE", __paramOriginal_LEASE);
			htParams.Add("__paramOriginal_LREV", __paramOriginal_LREV);
			htParams.Add("__paramOriginal_LLRCMB", __paramOriginal_LLRCMB);
			htParams.Add("__paramOriginal_LPROP", __paramOriginal_LPROP);
			htParams.Add("__paramOriginal_LUNIT", __paramOriginal_LUNIT);
			htParams.Add("__paramOriginal_LTENANT", __paramOriginal_LTENANT);
			htParams.Add("__paramOriginal_LSTATUS", __paramOriginal_LSTATUS);
			htParams.Add("__paramOriginal_LBAL", __paramOriginal_LBAL);
			htParams.Add("__paramOriginal_LOSTMP", __paramOriginal_LOSTMP);
			// The two date values are stored as objects with no DateTime conversion, unlike in the
			// update above, so they reach the bridge in whatever type the caller gave.
			htParams.Add("__paramOriginal_LDSTMP", __paramOriginal_LDSTMP);
			htParams.Add("__paramOriginal_LTSTMP", __paramOriginal_LTSTMP);
			// recordsaffected starts at 0 and is then set by ExecuteNonQuery through its out
			// argument; the method returns nothing else.
			recordsaffected = 0;
			// A row is deleted only when all eleven columns still equal the values given, so if
			// any of them has changed since it was read, LBAL included and compared as an exact
			// double, no row matches. QueryType.Delete selects the delete path, and unlike the
			// update no result table is passed.
			dbconnection.ExecuteNonQuery("PML_LEASE_LEASE", " LEASE = __paramOriginal_LEASE   AND   LREV = __paramOriginal_LREV   AND   LLRCMB = __paramOriginal_LLRCMB   AND   LPROP = __paramOriginal_LPROP   AND   LUNIT = __paramOriginal_LUNIT   AND   LTENANT = __paramOriginal_LTENANT   AND   LSTATUS = __paramOriginal_LSTATUS   AND   LBAL = __paramOriginal_LBAL   AND   LOSTMP = __paramOriginal_LOSTMP   AND   LDSTMP = __paramOriginal_LDSTMP   AND   LTSTMP = __paramOriginal_LTSTMP " , htParams, (Hashtable)null, QueryType.Delete, out recordsaffected);
		}
	}
} 
