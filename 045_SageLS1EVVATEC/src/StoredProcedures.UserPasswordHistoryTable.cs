/*
 * Reads, counts, updates, inserts and deletes rows of QXM_MASTER_USERPASSWORDHISTORY through an
 * IDataBridge, one static method per operation with no state shared between them. The two scan
 * methods ask for the same seven columns and differ only in their fixed filter string. The count
 * method asks the bridge for a table-wide count. Both wrap what they get in a DataSet. Update and
 * insert build a column-keyed dictionary, with date arguments converted to DateTime, beside a
 * parameter-keyed dictionary of raw arguments, and they return the bridge's output table only when
 * it gained columns. Update and delete find their rows through filter strings that name entries of
 * the parameter-keyed dictionary.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC 
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Reads all seven columns of every row with no filter and no sort. The alias lists equal
		/// the column names, so the result columns keep their physical names.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(
			new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"},
			new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY (@WhereClause String) AS SELECT UPHUID,UPHVER,UPHPWH,UPHPCD,UPHOST,UPHDST,UPHTST FROM QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureColumnsAttribute(new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"})]
		public static DataSet QXM_MASTER_USERPASSWORDHISTORY ( String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected )
		{
			// Every method in this file throws StoredProcedureException here, before reading any
			// argument, when no bridge is given.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 


			DataSet result = new DataSet();
			// The field list follows the column order of the original query and of the columns
			// attribute.
			StringCollection fieldlist = new StringCollection();
			fieldlist.Add("UPHUID");
			fieldlist.Add("UPHVER");
			fieldlist.Add("UPHPWH");
			fieldlist.Add("UPHPCD");
			fieldlist.Add("UPHOST");
			fieldlist.Add("UPHDST");
			fieldlist.Add("UPHTST");

			Hashtable queryDictionary = new Hashtable();
			Hashtable sortDictionary = new Hashtable();
			// The sort mapping stays empty because no column is renamed, and the sort name passed
			// to the scan is empty as well.
			Hashtable hashedSortColumnMapping = new Hashtable();
			queryDictionary.Add("__paramWhereClause", __paramWhereClause);
			recordsaffected = 0;
			DataTable table = null;
			// The empty filter string puts no restriction on the rows; the where-clause argument
			// reaches the bridge only as an entry in queryDictionary.
			table = dbconnection.ExecuteScan("QXM_MASTER_USERPASSWORDHISTORY", "", queryDictionary, sortDictionary, fieldlist, hashedSortColumnMapping, LockAction.Default, "");
			result.Tables.Add(table);

			if (table != null)
			{
				// An empty Sort string leaves the view with no sort expression, so it shows rows
				// in the table's own order.
				result.Tables[0].DefaultView.Sort = "";
				// recordsaffected is the number of rows scanned, and it stays 0 when the scan
				// returned no table.
				recordsaffected = result.Tables[0].Rows.Count;
			}
			return result;
		}
		/// <summary>
		/// Runs the same seven-column scan as QXM_MASTER_USERPASSWORDHISTORY, but with the fixed
		/// filter copied from the WHERE of its original query.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY_SCHEMA (@WhereClause String) AS SELECT UPHUID,UPHVER,UPHPWH,UPHPCD,UPHOST,UPHDST,UPHTST FROM QXM_MASTER_USERPASSWORDHISTORY WHERE _RNF_=-1,-1")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureColumnsAttribute(new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"})]
		[StoredProcedureAliasInformationAttribute(
			new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"},
			new string[] {"UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		public static DataSet QXM_MASTER_USERPASSWORDHISTORY_SCHEMA ( String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 


			DataSet result = new DataSet();
			StringCollection fieldlist = new StringCollection();
			fieldlist.Add("UPHUID");
			fieldlist.Add("UPHVER");
			fieldlist.Add("UPHPWH");
			fieldlist.Add("UPHPCD");
			fieldlist.Add("UPHOST");
			fieldlist.Add("UPHDST");
			fieldlist.Add("UPHTST");

			Hashtable queryDictionary = new Hashtable();
			Hashtable sortDictionary = new Hashtable();
			Hashtable hashedSortColumnMapping = new Hashtable();
			queryDictionary.Add("__paramWhereClause", __paramWhereClause);
			recordsaffected = 0;
			DataTable table = null;
			// Apart from this filter string, the arguments are identical to the plain read above.
			// The filter text must stay in step with the original query attribute.
			table = dbconnection.ExecuteScan("QXM_MASTER_USERPASSWORDHISTORY", " _RNF_ = -1,-1 ", queryDictionary, sortDictionary, fieldlist, hashedSortColumnMapping, LockAction.Default, "");
			result.Tables.Add(table);

			if (table != null)
			{
				result.Tables[0].DefaultView.Sort = "";
				recordsaffected = result.Tables[0].Rows.Count;
			}
			return result;
		}
		/// <summary>
		/// Asks the bridge for the record count of the whole table by name and returns the
		/// resulting table inside a DataSet.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY_COUNT (@WhereClause String) AS SELECT COUNT(UPHUID) FROM QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureColumnsAttribute(new string[] {"UPHUID"})]
		[StoredProcedureAliasInformationAttribute(
			new string[] {"UPHUID"},
			new string[] {"UPHUID"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		public static DataSet QXM_MASTER_USERPASSWORDHISTORY_COUNT ( String __paramWhereClause, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 


			DataSet result = new DataSet();
			StringCollection fieldlist = new StringCollection();
			fieldlist.Add("UPHUID");

			Hashtable queryDictionary = new Hashtable();
			Hashtable sortDictionary = new Hashtable();
			Hashtable hashedSortColumnMapping = new Hashtable();
			queryDictionary.Add("__paramWhereClause", __paramWhereClause);
			recordsaffected = 0;
			DataTable table = null;
			// GetRecordCount takes only the table name. recordsaffected is left at 0 on this path,
			// so callers must read the count from the returned table rather than from the out
			// argument.
			table = dbconnection.GetRecordCount("QXM_MASTER_USERPASSWORDHISTORY");
			// Unlike the scans, this method does no null check and sets no view sort after adding
			// the table.
			result.Tables.Add(table);

			return result;
		}

		/// <summary>
		/// Overwrites the five non-key columns of one history row only when all seven columns still
		/// equal their Original_ values. A row changed by someone else since it was read no longer
		/// matches the filter, so nothing in it is overwritten.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY_UPDATE ( @Original_UPHUID System.String, @Original_UPHVER System.Double, @UPHPWH System.String, @Original_UPHPWH System.String, @UPHPCD System.DateTime, @Original_UPHPCD System.DateTime, @UPHOST System.String, @Original_UPHOST System.String, @UPHDST System.DateTime, @Original_UPHDST System.DateTime, @UPHTST System.DateTime, @Original_UPHTST System.DateTime) AS UPDATE QXM_MASTER_USERPASSWORDHISTORY SET UPHPWH=@UPHPWH, UPHPCD=@UPHPCD, UPHOST=@UPHOST, UPHDST=@UPHDST, UPHTST=@UPHTST WHERE UPHUID=@Original_UPHUID and UPHVER=@Original_UPHVER and UPHPWH=@Original_UPHPWH and UPHPCD=@Original_UPHPCD and UPHOST=@Original_UPHOST and UPHDST=@Original_UPHDST and UPHTST=@Original_UPHTST")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY_UPDATE [!String:UPHUID:Original:@Original_UPHUID], [!Double:UPHVER:Original:@Original_UPHVER], [!String:UPHPWH:Default:@UPHPWH], [!String:UPHPWH:Original:@Original_UPHPWH], [!DateTime:UPHPCD:Default:@UPHPCD], [!DateTime:UPHPCD:Original:@Original_UPHPCD], [!String:UPHOST:Default:@UPHOST], [!String:UPHOST:Original:@Original_UPHOST], [!DateTime:UPHDST:Default:@UPHDST], [!DateTime:UPHDST:Original:@Original_UPHDST], [!DateTime:UPHTST:Default:@UPHTST], [!DateTime:UPHTST:Original:@Original_UPHTST]")]
		[StoredProcedureAliasInformationAttribute(
			new string[] {},
			new string[] {},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		public static DataTable QXM_MASTER_USERPASSWORDHISTORY_UPDATE ( String __paramOriginal_UPHUID, Double __paramOriginal_UPHVER, String __paramUPHPWH, String __paramOriginal_UPHPWH, System.Object __paramUPHPCD, System.Object __paramOriginal_UPHPCD, String __paramUPHOST, String __paramOriginal_UPHOST, System.Object __paramUPHDST, System.Object __paramOriginal_UPHDST, System.Object __paramUPHTST, System.Object __paramOriginal_UPHTST, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 

			recordsaffected = 0;

			// The column-keyed dictionary holds only the five new values. The key columns UPHUID
			// and UPHVER and all Original_ values appear only in queryDictionary.
			Hashtable legacyQueryDictionary = new Hashtable();
			legacyQueryDictionary.Add("UPHPWH", __paramUPHPWH);
			// New dates follow the same rule as the insert: null or DBNull is kept as given, and
			// anything else goes through Convert.ToDateTime, which can throw before the bridge is
			// called.
			legacyQueryDictionary.Add("UPHPCD", (__paramUPHPCD == null  || __paramUPHPCD is System.DBNull) ? __paramUPHPCD : System.Convert.ToDateTime(__paramUPHPCD));
			legacyQueryDictionary.Add("UPHOST", __paramUPHOST);
			legacyQueryDictionary.Add("UPHDST", (__paramUPHDST == null  || __paramUPHDST is System.DBNull) ? __paramUPHDST : System.Convert.ToDateTime(__paramUPHDST));
			legacyQueryDictionary.Add("UPHTST", (__paramUPHTST == null  || __paramUPHTST is System.DBNull) ? __paramUPHTST : System.Convert.ToDateTime(__paramUPHTST));
			// queryDictionary carries all twelve arguments raw. Its keys are the names used in the
			// filter string below, so renaming a key means editing that filter too.
			Hashtable queryDictionary = new Hashtable();
			queryDictionary.Add("__paramOriginal_UPHUID", __paramOriginal_UPHUID);
			queryDictionary.Add("__paramOriginal_UPHVER", __paramOriginal_UPHVER);
			queryDictionary.Add("__paramUPHPWH", __paramUPHPWH);
			queryDictionary.Add("__paramOriginal_UPHPWH", __paramOriginal_UPHPWH);
			queryDictionary.Add("__paramUPHPCD", __paramUPHPCD);
			queryDictionary.Add("__paramOriginal_UPHPCD", __paramOriginal_UPHPCD);
			queryDictionary.Add("__paramUPHOST", __paramUPHOST);
			queryDictionary.Add("__paramOriginal_UPHOST", __paramOriginal_UPHOST);
			queryDictionary.Add("__paramUPHDST", __paramUPHDST);
			queryDictionary.Add("__paramOriginal_UPHDST", __paramOriginal_UPHDST);
			queryDictionary.Add("__paramUPHTST", __paramUPHTST);
			queryDictionary.Add("__paramOriginal_UPHTST", __paramOriginal_UPHTST);
			DataTable __table = new DataTable();
			// OverwriteOnMatch with a seven-part AND filter. The Original_ dates are passed as
			// given, without the DateTime conversion applied to the new dates above.
			dbconnection.ExecuteNonQuery("QXM_MASTER_USERPASSWORDHISTORY", " UPHUID = __paramOriginal_UPHUID   AND   UPHVER = __paramOriginal_UPHVER   AND   UPHPWH = __paramOriginal_UPHPWH   AND   UPHPCD = __paramOriginal_UPHPCD   AND   UPHOST = __paramOriginal_UPHOST   AND   UPHDST = __paramOriginal_UPHDST   AND   UPHTST = __paramOriginal_UPHTST ", queryDictionary, legacyQueryDictionary, QueryType.OverwriteOnMatch, __table, out recordsaffected);
			// If the bridge added no columns to the output table, callers get null and must check
			// for it.
			if(__table.Columns.Count > 0){
				return __table;
			}
			else {
				return null;
			} 
		}
		/// <summary>
		/// Adds one history row with all seven columns. It uses the same two-dictionary pattern as
		/// the update, but here the column-keyed dictionary also holds the key columns UPHUID and
		/// UPHVER.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY_INSERT (@UPHUID System.String, @UPHVER System.Double, @UPHPWH System.String, @UPHPCD System.DateTime, @UPHOST System.String, @UPHDST System.DateTime, @UPHTST System.DateTime) AS INSERT INTO QXM_MASTER_USERPASSWORDHISTORY (UPHUID, UPHVER, UPHPWH, UPHPCD, UPHOST, UPHDST, UPHTST) VALUES(@UPHUID, @UPHVER, @UPHPWH, @UPHPCD, @UPHOST, @UPHDST, @UPHTST)")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY_INSERT [!String:UPHUID:Default:@UPHUID], [!Double:UPHVER:Default:@UPHVER], [!String:UPHPWH:Default:@UPHPWH], [!DateTime:UPHPCD:Default:@UPHPCD], [!String:UPHOST:Default:@UPHOST], [!DateTime:UPHDST:Default:@UPHDST], [!DateTime:UPHTST:Default:@UPHTST]")]
		[StoredProcedureAliasInformationAttribute(
			new string[] {},
			new string[] {},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		public static DataTable QXM_MASTER_USERPASSWORDHISTORY_INSERT ( String __paramUPHUID, Double __paramUPHVER, String __paramUPHPWH, System.Object __paramUPHPCD, String __paramUPHOST, System.Object __paramUPHDST, System.Object __paramUPHTST, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 

			recordsaffected = 0;

			Hashtable legacyQueryDictionary = new Hashtable();
			legacyQueryDictionary.Add("UPHUID", __paramUPHUID);
			// UPHVER is a double, so it can never be null and is added without a check. The two
			// strings are added as given, including null.
			legacyQueryDictionary.Add("UPHVER", __paramUPHVER);
			legacyQueryDictionary.Add("UPHPWH", __paramUPHPWH);
			// Each of the three dates is either kept as null or DBNull, or converted with
			// Convert.ToDateTime, which throws on values that cannot be read as dates.
			legacyQueryDictionary.Add("UPHPCD", (__paramUPHPCD == null  || __paramUPHPCD is System.DBNull) ? __paramUPHPCD : System.Convert.ToDateTime(__paramUPHPCD));
			legacyQueryDictionary.Add("UPHOST", __paramUPHOST);
			legacyQueryDictionary.Add("UPHDST", (__paramUPHDST == null  || __paramUPHDST is System.DBNull) ? __paramUPHDST : System.Convert.ToDateTime(__paramUPHDST));
			legacyQueryDictionary.Add("UPHTST", (__paramUPHTST == null  || __paramUPHTST is System.DBNull) ? __paramUPHTST : System.Convert.ToDateTime(__paramUPHTST));
			Hashtable queryDictionary = new Hashtable();
			queryDictionary.Add("__paramUPHUID", __paramUPHUID);
			queryDictionary.Add("__paramUPHVER", __paramUPHVER);
			queryDictionary.Add("__paramUPHPWH", __paramUPHPWH);
			queryDictionary.Add("__paramUPHPCD", __paramUPHPCD);
			queryDictionary.Add("__paramUPHOST", __paramUPHOST);
			queryDictionary.Add("__paramUPHDST", __paramUPHDST);
			queryDictionary.Add("__paramUPHTST", __paramUPHTST);
			DataTable __table = new DataTable();
			// The empty filter and the Standard query type match the plain INSERT of the original
			// query. recordsaffected comes back through the bridge's out argument.
			dbconnection.ExecuteNonQuery("QXM_MASTER_USERPASSWORDHISTORY", "", queryDictionary, legacyQueryDictionary, QueryType.Standard, __table, out recordsaffected);
			// A column-less output table becomes null for the caller, as in the update.
			if(__table.Columns.Count > 0){
				return __table;
			}
			else {
				return null;
			} 
		}
		/// <summary>
		/// Deletes only the entries whose UPHUID and UPHVER both match. For an id with versions 1,
		/// 2 and 3, a call with version 2 leaves versions 1 and 3 in place.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERPASSWORDHISTORY_DELETE (@Original_UPHUID System.String, @Original_UPHVER System.Double) AS DELETE FROM QXM_MASTER_USERPASSWORDHISTORY WHERE UPHUID=@Original_UPHUID and UPHVER=@Original_UPHVER")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERPASSWORDHISTORY_DELETE [!String:UPHUID:Original:@Original_UPHUID], [!Double:UPHVER:Original:@Original_UPHVER]")]
		[StoredProcedureAliasInformationAttribute(
			new string[] {},
			new string[] {},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"},
			new string[] {"QXM_MASTER_USERPASSWORDHISTORY"})]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERPASSWORDHISTORY")]
		public static void QXM_MASTER_USERPASSWORDHISTORY_DELETE ( String __paramOriginal_UPHUID, Double __paramOriginal_UPHVER, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 

			Hashtable queryDictionary = new Hashtable();
			// The delete overload takes a sort dictionary rather than a column-keyed dictionary
			// and an output table, and null is passed because no rows are returned.
			Hashtable sortDictionary = null;
			queryDictionary.Add("__paramOriginal_UPHUID", __paramOriginal_UPHUID);
			queryDictionary.Add("__paramOriginal_UPHVER", __paramOriginal_UPHVER);
			recordsaffected = 0;
			// Both filter terms name queryDictionary keys, so those keys and this filter string
			// must change together. The deleted-row count arrives through recordsaffected.
			dbconnection.ExecuteNonQuery("QXM_MASTER_USERPASSWORDHISTORY", " UPHUID = __paramOriginal_UPHUID   AND   UPHVER = __paramOriginal_UPHVER ", queryDictionary, sortDictionary, QueryType.Delete, out recordsaffected);
		}
	}
}
