/*
 * Reads, deletes and inserts rows for tenant leases, tenant addresses and per-lease fiscal and
 * calendar year accumulators, with each static method running one call on the IDataBridge passed
 * in. Read methods put their filter values in a Hashtable under the names used in a filter
 * expression string, call ExecuteScan with LockAction.NoLock, and return the resulting table
 * inside a new DataSet, with the row count in recordsaffected. Delete methods match a row on every
 * original value given and let ExecuteNonQuery report how many rows went. Insert methods pass each
 * column value twice, once keyed by column name and once by parameter name, and return whatever
 * table the bridge fills. No state is shared between calls: each method stands alone and only
 * needs a non-null bridge.
 */
namespace Sage.Data.CRE.PropertyManagement
{
	using System;
	using Sage.Data.CRE;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Data;

	public partial class StoredProcedures
	{
		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMN_TENANT_TENANT_LEASE"}, new String[] {"PMN_TENANT_TENANT_LEASE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantLease ")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spTenantLease () AS SELECT * FROM PMN_TENANT_TENANT_LEASE")]
		[StoredProcedureTableNameAttribute("PMN_TENANT_TENANT_LEASE")]
		public static DataSet spTenantLease(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				// Every method checks the bridge first, so a null connection fails here, before
				// any collection is built and before recordsaffected is assigned.
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			// Holds the values the filter expression refers to; with an empty filter it stays
			// empty, in line with the unfiltered SELECT * in the attribute above.
			Hashtable __paramFunctions = new Hashtable();
			// The null-check and user-interface input tables are passed empty by every read method
			// in this class; each call builds new ones, so nothing carries over from one call to
			// the next.
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			// Assigned before the scan so the out parameter has a value on every path that
			// returns; it becomes the row count once a table comes back.
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Arguments are the table name, the filter text, the value table, the null checks, the
			// column names, the inputs, the lock mode and a trailing string, in the same order in
			// every read method here, so a new read can follow this one.
			returnValue = dbconnection.ExecuteScan("PMN_TENANT_TENANT_LEASE", @"", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			// The scanned table becomes the DataSet's only table, which is why the lines below can
			// reach it as Tables[0].
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   // Setting the default view's sort to empty leaves the view in the row order
			   // ExecuteScan returned, so anything bound to the view sees the rows unsorted.
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   // A scan that matches nothing gives a count of 0 here, the same value assigned
			   // before the call.
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			// Callers get the DataSet rather than the bare table, as with every read method in
			// this class.
			return ParentDataSet;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMN_TENANT_TENANT_LEASE"}, new String[] {"PMN_TENANT_TENANT_LEASE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantLeaseForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spTenantLeaseForLease (@leaseID String) AS SELECT * FROM PMN_TENANT_TENANT_LEASE WHERE TLEASE=@leaseID")]
		[StoredProcedureTableNameAttribute("PMN_TENANT_TENANT_LEASE")]
		public static DataSet spTenantLeaseForLease(System.String __paramleaseID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			// The key is written exactly as the name in the filter text below, __param prefix
			// included; every method here keeps the two identical, so renaming one means renaming
			// the other.
			__paramFunctions.Add("__paramleaseID", __paramleaseID);
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Selects the rows whose TLEASE equals the given lease ID. A lease with no rows gives
			// an empty table and a recordsaffected of 0.
			returnValue = dbconnection.ExecuteScan("PMN_TENANT_TENANT_LEASE", @" TLEASE = __paramleaseID ", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			return ParentDataSet;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMN_TENANT_TENANT_ADDRESS"}, new String[] {"PMN_TENANT_TENANT_ADDRESS"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantAddressForTenant [!String:tenID:Default:@tenID], [!String:addrType:Default:@addrType]")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spTenantAddressForTenant (@tenID String, @addrType String) AS SELECT * FROM PMN_TENANT_TENANT_ADDRESS WHERE TATEN=@tenID AND TATYPE=@addrType")]
		[StoredProcedureTableNameAttribute("PMN_TENANT_TENANT_ADDRESS")]
		public static DataSet spTenantAddressForTenant(System.String __paramtenID, System.String __paramaddrType, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			// Each value goes in under its own key. Hashtable.Add throws on a repeated key, so
			// each name can appear only once per call.
			__paramFunctions.Add("__paramtenID", __paramtenID);
			__paramFunctions.Add("__paramaddrType", __paramaddrType);
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Both conditions must hold, so a tenant that only has addresses of other types
			// returns an empty table for this type.
			returnValue = dbconnection.ExecuteScan("PMN_TENANT_TENANT_ADDRESS", @" TATEN = __paramtenID   AND   TATYPE = __paramaddrType ", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			return ParentDataSet;
		}

		/// <summary>
		/// Deletes the PMN_TENANT_TENANT_LEASE row matching the original TENID, TLEASE and TLREV
		/// values. A row whose stored TLREV no longer equals the value passed in is not matched and
		/// is left in place.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMN_TENANT_TENANT_LEASE"}, new String[] {"PMN_TENANT_TENANT_LEASE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantLease_DELETE [!String:TENID:Original:@Original_TENID], [!String:TLEASE:Original:@Original_TLEASE], [!UInt16:TLREV:Original:@Original_TLREV]")]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spTenantLease_DELETE (@Original_TENID System.String, @Original_TLEASE System.String, @Original_TLREV System.UInt16) AS DELETE FROM PMN_TENANT_TENANT_LEASE WHERE TENID=@Original_TENID and TLEASE=@Original_TLEASE and TLREV=@Original_TLREV")]
		[StoredProcedureTableNameAttribute("PMN_TENANT_TENANT_LEASE")]
		public static void spTenantLease_DELETE(System.String __paramOriginal_TENID, System.String __paramOriginal_TLEASE, System.UInt16 __paramOriginal_TLREV, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Actual Query
			Hashtable __paramFunctions = new Hashtable();
			__paramFunctions.Add("__paramOriginal_TENID", __paramOriginal_TENID);
			__paramFunctions.Add("__paramOriginal_TLEASE", __paramOriginal_TLEASE);
			// TLREV is boxed as a UInt16, so the value stored for the comparison keeps that type
			// rather than int.
			__paramFunctions.Add("__paramOriginal_TLREV", __paramOriginal_TLREV);
			recordsaffected = 0;
			// The null argument sits where the insert methods pass their column-keyed values,
			// since a delete has none. The bridge writes the deleted row count into
			// recordsaffected, replacing the 0 set above. Nothing is returned, so callers learn
			// that no row matched only from a count of 0.
			dbconnection.ExecuteNonQuery("PMN_TENANT_TENANT_LEASE", @" TENID = __paramOriginal_TENID   AND   TLEASE = __paramOriginal_TLEASE   AND   TLREV = __paramOriginal_TLREV ", __paramFunctions, null, Sage.Data.CRE.QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// This insert writes into PMN_ARCHIVE_TENANT_LEASE, as its table attribute, query text and
		/// ExecuteNonQuery call all state, while the read and delete methods above work on
		/// PMN_TENANT_TENANT_LEASE.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMN_ARCHIVE_TENANT_LEASE"}, new String[] {"PMN_ARCHIVE_TENANT_LEASE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantLease_INSERT [!String:TENID:Default:@TENID], [!String:TLEASE:Default:@TLEASE], [!UInt16:TLREV:Default:@TLREV], [!String:TDUM:Default:@TDUM], [!String:TLSECID:Default:@TLSECID], [!String:TLRWID:Default:@TLRWID]")]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spTenantLease_INSERT (@TENID System.String, @TLEASE System.String, @TLREV System.UInt16, @TDUM System.String, @TLSECID System.String, @TLRWID System.String) AS INSERT INTO PMN_ARCHIVE_TENANT_LEASE (TENID, TLEASE, TLREV, TDUM, TLSECID, TLRWID) VALUES(@TENID, @TLEASE, @TLREV, @TDUM, @TLSECID, @TLRWID)")]
		[StoredProcedureTableNameAttribute("PMN_ARCHIVE_TENANT_LEASE")]
		public static System.Data.DataTable spTenantLease_INSERT(System.String __paramTENID, System.String __paramTLEASE, System.UInt16 __paramTLREV, System.String __paramTDUM, System.String __paramTLSECID, System.String __paramTLRWID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Actual Query
			recordsaffected = 0;
			// Keyed by bare column names, this table carries one entry for each column in the
			// INSERT column list.
			Hashtable __paramUserInterfacePassThruParameters = new Hashtable();
			__paramUserInterfacePassThruParameters.Add("TENID", __paramTENID);
			__paramUserInterfacePassThruParameters.Add("TLEASE", __paramTLEASE);
			__paramUserInterfacePassThruParameters.Add("TLREV", __paramTLREV);
			__paramUserInterfacePassThruParameters.Add("TDUM", __paramTDUM);
			__paramUserInterfacePassThruParameters.Add("TLSECID", __paramTLSECID);
			__paramUserInterfacePassThruParameters.Add("TLRWID", __paramTLRWID);
			// The same six values are stored again under their __param names, the key style the
			// filter-based methods use. Adding a column means adding it to both tables and to the
			// attributes above.
			Hashtable __paramFunctions = new Hashtable();
			__paramFunctions.Add("__paramTENID", __paramTENID);
			__paramFunctions.Add("__paramTLEASE", __paramTLEASE);
			__paramFunctions.Add("__paramTLREV", __paramTLREV);
			__paramFunctions.Add("__paramTDUM", __paramTDUM);
			__paramFunctions.Add("__paramTLSECID", __paramTLSECID);
			__paramFunctions.Add("__paramTLRWID", __paramTLRWID);
			// An empty table is handed in for the bridge to fill. Creating it here means the
			// column check below never sees null.
			System.Data.DataTable returnValue = new System.Data.DataTable();
			// Runs with QueryType.Insert and an empty filter string; recordsaffected receives the
			// count from the bridge.
			dbconnection.ExecuteNonQuery("PMN_ARCHIVE_TENANT_LEASE", @"", __paramFunctions, __paramUserInterfacePassThruParameters, Sage.Data.CRE.QueryType.Insert, returnValue, out recordsaffected);
			// Columns, not rows, decide the result: the filled table comes back only if the bridge
			// added columns to it, and null comes back otherwise, so callers handle both.
			if (returnValue.Columns.Count > 0)
				return returnValue;
			return null;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumFiscalYr ")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumFiscalYr () AS SELECT * FROM PMA_ACCUM_LEASE_ACCUM_FISCAL_YR")]
		[StoredProcedureTableNameAttribute("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR")]
		public static DataSet spLeaseAccumFiscalYr(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Reads the whole fiscal-year accumulator table with the same steps as spTenantLease,
			// matching the unfiltered query in the attribute.
			returnValue = dbconnection.ExecuteScan("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR", @"", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			return ParentDataSet;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumFiscalYrForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumFiscalYrForLease (@leaseID String) AS SELECT * FROM PMA_ACCUM_LEASE_ACCUM_FISCAL_YR WHERE LFLEASE=@leaseID")]
		[StoredProcedureTableNameAttribute("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR")]
		public static DataSet spLeaseAccumFiscalYrForLease(System.String __paramleaseID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			// The key stays __paramleaseID, as in spTenantLeaseForLease, while the filter column
			// below changes to this table's LFLEASE.
			__paramFunctions.Add("__paramleaseID", __paramleaseID);
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Only LFLEASE is filtered, so the result can hold any number of rows for the lease
			// that differ in LFREV, LFACCID or LFFYEND.
			returnValue = dbconnection.ExecuteScan("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR", @" LFLEASE = __paramleaseID ", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			return ParentDataSet;
		}

		/// <summary>
		/// Matches on all seven original values, including the three stamp columns, so the row is
		/// removed only when every one of them still equals what was passed in.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_FISCAL_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumFiscalYr_DELETE [!String:LFLEASE:Original:@Original_LFLEASE], [!UInt16:LFREV:Original:@Original_LFREV], [!String:LFACCID:Original:@Original_LFACCID], [!DateTime:LFFYEND:Original:@Original_LFFYEND], [!String:LFOSTMP:Original:@Original_LFOSTMP], [!DateTime:LFDSTMP:Original:@Original_LFDSTMP], [!DateTime:LFTSTMP:Original:@Original_LFTSTMP]")]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumFiscalYr_DELETE (@Original_LFLEASE System.String, @Original_LFREV System.UInt16, @Original_LFACCID System.String, @Original_LFFYEND System.DateTime, @Original_LFOSTMP System.String, @Original_LFDSTMP System.DateTime, @Original_LFTSTMP System.DateTime) AS DELETE FROM PMA_ACCUM_LEASE_ACCUM_FISCAL_YR WHERE LFLEASE=@Original_LFLEASE and LFREV=@Original_LFREV and LFACCID=@Original_LFACCID and LFFYEND=@Original_LFFYEND and LFOSTMP=@Original_LFOSTMP and LFDSTMP=@Original_LFDSTMP and LFTSTMP=@Original_LFTSTMP")]
		[StoredProcedureTableNameAttribute("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR")]
		public static void spLeaseAccumFiscalYr_DELETE(System.String __paramOriginal_LFLEASE, System.UInt16 __paramOriginal_LFREV, System.String __paramOriginal_LFACCID, System.Object __paramOriginal_LFFYEND, System.String __paramOriginal_LFOSTMP, System.Object __paramOriginal_LFDSTMP, System.Object __paramOriginal_LFTSTMP, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Actual Query
			Hashtable __paramFunctions = new Hashtable();
			__paramFunctions.Add("__paramOriginal_LFLEASE", __paramOriginal_LFLEASE);
			__paramFunctions.Add("__paramOriginal_LFREV", __paramOriginal_LFREV);
			__paramFunctions.Add("__paramOriginal_LFACCID", __paramOriginal_LFACCID);
			// The date originals are typed object, so a DBNull or null can be passed. They are
			// stored here without conversion, unlike the insert below, which converts its date.
			__paramFunctions.Add("__paramOriginal_LFFYEND", __paramOriginal_LFFYEND);
			__paramFunctions.Add("__paramOriginal_LFOSTMP", __paramOriginal_LFOSTMP);
			__paramFunctions.Add("__paramOriginal_LFDSTMP", __paramOriginal_LFDSTMP);
			__paramFunctions.Add("__paramOriginal_LFTSTMP", __paramOriginal_LFTSTMP);
			recordsaffected = 0;
			// recordsaffected reports how many rows matched all seven conditions, so 0 means no
			// row matched.
			dbconnection.ExecuteNonQuery("PMA_ACCUM_LEASE_ACCUM_FISCAL_YR", @" LFLEASE = __paramOriginal_LFLEASE   AND   LFREV = __paramOriginal_LFREV   AND   LFACCID = __paramOriginal_LFACCID   AND   LFFYEND = __paramOriginal_LFFYEND   AND   LFOSTMP = __paramOriginal_LFOSTMP   AND   LFDSTMP = __paramOriginal_LFDSTMP   AND   LFTSTMP = __paramOriginal_LFTSTMP ", __paramFunctions, null, Sage.Data.CRE.QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// Writes to PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR rather than the accumulator table used by
		/// the reads and the delete. It takes a year-to-date total and twelve period amounts as
		/// doubles, plus the lease, revision, account, fiscal year end and row id.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new String[] {}, new String[] {}, new String[] {"PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR"}, new String[] {"PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumFiscalYr_INSERT [!String:LFLEASE:Default:@LFLEASE], [!UInt16:LFREV:Default:@LFREV], [!String:LFACCID:Default:@LFACCID], [!DateTime:LFFYEND:Default:@LFFYEND], [!Double:LFYTD:Default:@LFYTD], [!Double:LFPRD1:Default:@LFPRD1], [!Double:LFPRD2:Default:@LFPRD2], [!Double:LFPRD3:Default:@LFPRD3], [!Double:LFPRD4:Default:@LFPRD4], [!Double:LFPRD5:Default:@LFPRD5], [!Double:LFPRD6:Default:@LFPRD6], [!Double:LFPRD7:Default:@LFPRD7], [!Double:LFPRD8:Default:@LFPRD8], [!Double:LFPRD9:Default:@LFPRD9], [!Double:LFPRD10:Default:@LFPRD10], [!Double:LFPRD11:Default:@LFPRD11], [!Double:LFPRD12:Default:@LFPRD12], [!String:LFRWID:Default:@LFRWID]")]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumFiscalYr_INSERT (@LFLEASE System.String, @LFREV System.UInt16, @LFACCID System.String, @LFFYEND System.DateTime, @LFYTD System.Double, @LFPRD1 System.Double, @LFPRD2 System.Double, @LFPRD3 System.Double, @LFPRD4 System.Double, @LFPRD5 System.Double, @LFPRD6 System.Double, @LFPRD7 System.Double, @LFPRD8 System.Double, @LFPRD9 System.Double, @LFPRD10 System.Double, @LFPRD11 System.Double, @LFPRD12 System.Double, @LFRWID System.String) AS INSERT INTO PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR (LFLEASE, LFREV, LFACCID, LFFYEND, LFYTD, LFPRD1, LFPRD2, LFPRD3, LFPRD4, LFPRD5, LFPRD6, LFPRD7, LFPRD8, LFPRD9, LFPRD10, LFPRD11, LFPRD12, LFRWID) VALUES(@LFLEASE, @LFREV, @LFACCID, @LFFYEND, @LFYTD, @LFPRD1, @LFPRD2, @LFPRD3, @LFPRD4, @LFPRD5, @LFPRD6, @LFPRD7, @LFPRD8, @LFPRD9, @LFPRD10, @LFPRD11, @LFPRD12, @LFRWID)")]
		[StoredProcedureTableNameAttribute("PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR")]
		public static System.Data.DataTable spLeaseAccumFiscalYr_INSERT(System.String __paramLFLEASE, System.UInt16 __paramLFREV, System.String __paramLFACCID, System.Object __paramLFFYEND, System.Double __paramLFYTD, System.Double __paramLFPRD1, System.Double __paramLFPRD2, System.Double __paramLFPRD3, System.Double __paramLFPRD4, System.Double __paramLFPRD5, System.Double __paramLFPRD6, System.Double __paramLFPRD7, System.Double __paramLFPRD8, System.Double __paramLFPRD9, System.Double __paramLFPRD10, System.Double __paramLFPRD11, System.Double __paramLFPRD12, System.String __paramLFRWID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Actual Query
			recordsaffected = 0;
			Hashtable __paramUserInterfacePassThruParameters = new Hashtable();
			__paramUserInterfacePassThruParameters.Add("LFLEASE", __paramLFLEASE);
			__paramUserInterfacePassThruParameters.Add("LFREV", __paramLFREV);
			__paramUserInterfacePassThruParameters.Add("LFACCID", __paramLFACCID);
			// Null and DBNull pass through unchanged, so the column can be left empty. Any other
			// value goes through Convert.ToDateTime: a DateTime stays as it is, a date string is
			// parsed, and a value that cannot convert throws before the bridge is called.
			__paramUserInterfacePassThruParameters.Add("LFFYEND", (__paramLFFYEND == null || __paramLFFYEND is System.DBNull ? __paramLFFYEND : System.Convert.ToDateTime(__paramLFFYEND)));
			// The parameters are already double, so these casts leave the values unchanged; only
			// the date is converted.
			__paramUserInterfacePassThruParameters.Add("LFYTD", (double) __paramLFYTD);
			__paramUserInterfacePassThruParameters.Add("LFPRD1", (double) __paramLFPRD1);
			__paramUserInterfacePassThruParameters.Add("LFPRD2", (double) __paramLFPRD2);
			__paramUserInterfacePassThruParameters.Add("LFPRD3", (double) __paramLFPRD3);
			__paramUserInterfacePassThruParameters.Add("LFPRD4", (double) __paramLFPRD4);
			__paramUserInterfacePassThruParameters.Add("LFPRD5", (double) __paramLFPRD5);
			__paramUserInterfacePassThruParameters.Add("LFPRD6", (double) __paramLFPRD6);
			__paramUserInterfacePassThruParameters.Add("LFPRD7", (double) __paramLFPRD7);
			__paramUserInterfacePassThruParameters.Add("LFPRD8", (double) __paramLFPRD8);
			__paramUserInterfacePassThruParameters.Add("LFPRD9", (double) __paramLFPRD9);
			__paramUserInterfacePassThruParameters.Add("LFPRD10", (double) __paramLFPRD10);
			__paramUserInterfacePassThruParameters.Add("LFPRD11", (double) __paramLFPRD11);
			__paramUserInterfacePassThruParameters.Add("LFPRD12", (double) __paramLFPRD12);
			__paramUserInterfacePassThruParameters.Add("LFRWID", __paramLFRWID);
			// Unlike the column-keyed table, this copy keeps LFFYEND exactly as passed, without
			// the DateTime conversion.
			Hashtable __paramFunctions = new Hashtable();
			__paramFunctions.Add("__paramLFLEASE", __paramLFLEASE);
			__paramFunctions.Add("__paramLFREV", __paramLFREV);
			__paramFunctions.Add("__paramLFACCID", __paramLFACCID);
			__paramFunctions.Add("__paramLFFYEND", __paramLFFYEND);
			__paramFunctions.Add("__paramLFYTD", __paramLFYTD);
			__paramFunctions.Add("__paramLFPRD1", __paramLFPRD1);
			__paramFunctions.Add("__paramLFPRD2", __paramLFPRD2);
			__paramFunctions.Add("__paramLFPRD3", __paramLFPRD3);
			__paramFunctions.Add("__paramLFPRD4", __paramLFPRD4);
			__paramFunctions.Add("__paramLFPRD5", __paramLFPRD5);
			__paramFunctions.Add("__paramLFPRD6", __paramLFPRD6);
			__paramFunctions.Add("__paramLFPRD7", __paramLFPRD7);
			__paramFunctions.Add("__paramLFPRD8", __paramLFPRD8);
			__paramFunctions.Add("__paramLFPRD9", __paramLFPRD9);
			__paramFunctions.Add("__paramLFPRD10", __paramLFPRD10);
			__paramFunctions.Add("__paramLFPRD11", __paramLFPRD11);
			__paramFunctions.Add("__paramLFPRD12", __paramLFPRD12);
			__paramFunctions.Add("__paramLFRWID", __paramLFRWID);
			// As in spTenantLease_INSERT, the bridge fills this table in place of returning one.
			System.Data.DataTable returnValue = new System.Data.DataTable();
			dbconnection.ExecuteNonQuery("PMA_ARCHIVE_LEASE_ACCUM_FISCAL_YR", @"", __paramFunctions, __paramUserInterfacePassThruParameters, Sage.Data.CRE.QueryType.Insert, returnValue, out recordsaffected);
			// The table comes back only when the bridge gave it columns; otherwise the caller gets
			// null.
			if (returnValue.Columns.Count > 0)
				return returnValue;
			return null;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumCalendarYr ")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumCalendarYr () AS SELECT * FROM PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR")]
		[StoredProcedureTableNameAttribute("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR")]
		public static DataSet spLeaseAccumCalendarYr(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Same whole-table read as the fiscal-year version, against the calendar-year
			// accumulator table.
			returnValue = dbconnection.ExecuteScan("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR", @"", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			return ParentDataSet;
		}

		/// <summary>N/A</summary>
		/// 
		/// <SubjectArea>N/A</SubjectArea>
		[StoredProcedureAliasInformationAttribute(new String[] {"*"}, new String[] {"*"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"}, new String[] {"PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseAccumCalendarYrForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureColumnsAttribute(new String[] {"*"})]
		[StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE spLeaseAccumCalendarYrForLease (@leaseID String) AS SELECT * FROM PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR WHERE LCLEASE=@leaseID")]
		[StoredProcedureTableNameAttribute("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR")]
		public static DataSet spLeaseAccumCalendarYrForLease(System.String __paramleaseID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Throw exception if dbconnection is null
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Create DataSet
			System.Data.DataSet ParentDataSet = new System.Data.DataSet();

			// Actual Query
			StringCollection __paramColumnNames = new StringCollection();
			Hashtable __paramFunctions = new Hashtable();
			__paramFunctions.Add("__paramleaseID", __paramleaseID);
			Hashtable __paramNullCheckParameters  = new Hashtable();
			Hashtable __paramUserInterfaceInputs  = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable returnValue = null;
			// Filters on LCLEASE, the lease column of the calendar-year table. A lease with no
			// calendar-year rows returns an empty table and a recordsaffected of 0.
			returnValue = dbconnection.ExecuteScan("PMA_ACCUM_LEASE_ACCUM_CALENDAR_YR", @" LCLEASE = __paramleaseID ", __paramFunctions, __paramNullCheckParameters, __paramColumnNames, __paramUserInterfaceInputs, Sage.Data.CRE.LockAction.NoLock, @"");
			ParentDataSet.Tables.Add(returnValue);

			// Return and set recordsaffected
			if (returnValue != null)
			{
			   ParentDataSet.Tables[0].DefaultView.Sort = "";
			   recordsaffected = ParentDataSet.Tables[0].Rows.Count;
			}
			// As in every read method here, the returned DataSet is new for this call and holds
			// exactly the one scanned table.
			return ParentDataSet;
		}
	}
}
