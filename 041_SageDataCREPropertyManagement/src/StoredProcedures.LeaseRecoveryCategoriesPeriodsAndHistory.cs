/*
 * Provides static wrappers that read, delete and insert rows for three lease recovery tables:
 * expense category controls, concurrent periods and history. Every method first rejects a null
 * IDataBridge, then packs its arguments into Hashtables keyed by placeholder names and passes a
 * table name plus filter text to the bridge's ExecuteScan or ExecuteNonQuery. Reads wrap the
 * scanned table in a one-table DataSet under a read lock. Deletes match five key columns at once.
 * Inserts write into the ARCHIVE tables named in their attributes and return the bridge's result
 * table or null. No state is shared between methods; each call builds its own collections, so
 * calls can be made in any order.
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
		/// Returns every row of PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS in a one-table DataSet. The
		/// attributes record the equivalent SELECT, the table name and the call descriptor, and the
		/// body scans the same table those attributes name.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecvExpCatCntrls () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecvExpCatCntrls ")]
		public static DataSet spLeaseRecvExpCatCntrls( IDataBridge dbconnection, out int recordsaffected )
		{
			// A null bridge is rejected before any collection is built, so recordsaffected is
			// never assigned on this path and the caller sees only the StoredProcedureException.
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			// Every collection passed to ExecuteScan below is left empty: no constraints, no
			// sorts, no column list and no field values, so nothing narrows or reorders the scan.
			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			// Starts the count at zero so it stays zero whenever the scan yields no table.
			recordsaffected = 0;
			DataTable outTable = null;
			// The empty filter string together with the empty constraint table means no condition
			// is applied, which matches the unfiltered SELECT * recorded in the attributes; the
			// scan holds a read lock.
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS","",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			// The scanned table becomes Tables[0] of the returned set, and the lines below as well
			// as callers read it from that position.
			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				// Clearing the sort on the default view leaves that view in the row order the scan
				// produced.
				retTable.Tables[0].DefaultView.Sort = "";
				// For a read, the reported figure is the number of rows fetched, not rows changed:
				// a scan returning 12 rows sets recordsaffected to 12.
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		/// <summary>
		/// Same read as the unfiltered one above, but limited to rows whose ECLEASE equals the
		/// given lease ID.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecvExpCatCntrlsForLease (@leaseID String) AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS WHERE ECLEASE=@leaseID")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecvExpCatCntrlsForLease [!String:leaseID:Default:@leaseID]")]
		public static DataSet spLeaseRecvExpCatCntrlsForLease( string __paramleaseID, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			// The key "__paramleaseID" is paired with the identical token in the filter text
			// below; the filter refers to the value only by that name, so both must be renamed
			// together.
			tableconstraints.Add("__paramleaseID",__paramleaseID);
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			recordsaffected = 0;
			DataTable outTable = null;
			// The filter compares ECLEASE with the placeholder instead of embedding the lease ID,
			// so the ID itself never enters the filter text. A null lease ID is still added to the
			// constraints unchanged.
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"," ECLEASE = __paramleaseID ",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				retTable.Tables[0].DefaultView.Sort = "";
				// The count reflects only the rows for this lease, e.g. 3 matching rows give
				// recordsaffected = 3.
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		#region delete_spLeaseRecvExpCatCntrls_DELETE
		#region attributes
		/// <summary>
		/// Deletes the control rows that match all five key values of a row as originally read. In
		/// the call descriptor, each parameter is bound as an Original value.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecvExpCatCntrls_DELETE (@Original_ECLEASE System.String, @Original_ECREV System.UInt16, @Original_ECCT System.String, @Original_ECUNIT System.String, @Original_ECEC System.String) AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS WHERE ECLEASE=@Original_ECLEASE and ECREV=@Original_ECREV and ECCT=@Original_ECCT and ECUNIT=@Original_ECUNIT and ECEC=@Original_ECEC")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecvExpCatCntrls_DELETE [!String:ECLEASE:Original:@Original_ECLEASE], [!UInt16:ECREV:Original:@Original_ECREV], [!String:ECCT:Original:@Original_ECCT], [!String:ECUNIT:Original:@Original_ECUNIT], [!String:ECEC:Original:@Original_ECEC]")]
		#endregion
		public static void spLeaseRecvExpCatCntrls_DELETE( string __paramOriginal_ECLEASE, System.UInt16 __paramOriginal_ECREV, string __paramOriginal_ECCT, string __paramOriginal_ECUNIT, string __paramOriginal_ECEC, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );
			// Each key value is stored under the same placeholder name used in the filter.
			// Hashtable.Add throws on a duplicate key, so all five names must stay distinct.
			Hashtable __tableconstraints = new Hashtable();
			__tableconstraints.Add("__paramOriginal_ECLEASE", __paramOriginal_ECLEASE );
			__tableconstraints.Add("__paramOriginal_ECREV", __paramOriginal_ECREV );
			__tableconstraints.Add("__paramOriginal_ECCT", __paramOriginal_ECCT );
			__tableconstraints.Add("__paramOriginal_ECUNIT", __paramOriginal_ECUNIT );
			__tableconstraints.Add("__paramOriginal_ECEC", __paramOriginal_ECEC );

			// Set before the call because the out argument must be definitely assigned. The bridge
			// then overwrites it with the number of deleted rows.
			recordsaffected = 0;
			// The concatenation yields " ECLEASE = __paramOriginal_ECLEASE  AND  ECREV =
			// __paramOriginal_ECREV  AND ..." with five equality tests joined by AND, so a row
			// goes only when every key matches. The fields argument is null because a delete
			// writes no values. ECREV arrives as a UInt16, so revisions from 0 to 65535 can be
			// matched.
			dbconnection.ExecuteNonQuery( @"PMV_RECOVERY_LEASE_RECOV_EXP_CAT_CNTRLS"," ECLEASE = __paramOriginal_ECLEASE "+" "
				+" AND "+" "+" ECREV = __paramOriginal_ECREV "+" "+" AND "+" "+" ECCT = __paramOriginal_ECCT "+" "
				+" AND "+" "+" ECUNIT = __paramOriginal_ECUNIT "+" "+" AND "+" "+" ECEC = __paramOriginal_ECEC ",__tableconstraints,null,QueryType.Delete, out recordsaffected );

			return ;
		}
		#endregion
		#region insert_spLeaseRecvExpCatCntrls_INSERT
		#region attributes
		/// <summary>
		/// Inserts one control row with all nineteen columns into
		/// PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS, the archive table named in the attributes,
		/// rather than the recovery table the reads and the delete use.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS"}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecvExpCatCntrls_INSERT [!String:ECLEASE:Default:@ECLEASE], [!UInt16:ECREV:Default:@ECREV], [!String:ECCT:Default:@ECCT], [!String:ECUNIT:Default:@ECUNIT], [!String:ECEC:Default:@ECEC], [!Int16:ECFV:Default:@ECFV], [!Boolean:ECFEE:Default:@ECFEE], [!String:ECUSF:Default:@ECUSF], [!String:ECPSF:Default:@ECPSF], [!Double:ECMP:Default:@ECMP], [!Double:ECSTOP:Default:@ECSTOP], [!Double:ECCAP:Default:@ECCAP], [!Double:ECPAE:Default:@ECPAE], [!Double:ECPEB:Default:@ECPEB], [!Double:ECPAB:Default:@ECPAB], [!Double:ECLRS:Default:@ECLRS], [!Double:ECLES:Default:@ECLES], [!Double:ECLFS:Default:@ECLFS], [!String:ECRWID:Default:@ECRWID]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecvExpCatCntrls_INSERT (@ECLEASE System.String, @ECREV System.UInt16, @ECCT System.String, @ECUNIT System.String, @ECEC System.String, @ECFV System.Int16, @ECFEE System.Boolean, @ECUSF System.String, @ECPSF System.String, @ECMP System.Double, @ECSTOP System.Double, @ECCAP System.Double, @ECPAE System.Double, @ECPEB System.Double, @ECPAB System.Double, @ECLRS System.Double, @ECLES System.Double, @ECLFS System.Double, @ECRWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS (ECLEASE, ECREV, ECCT, ECUNIT, ECEC, ECFV, ECFEE, ECUSF, ECPSF, ECMP, ECSTOP, ECCAP, ECPAE, ECPEB, ECPAB, ECLRS, ECLES, ECLFS, ECRWID) VALUES(@ECLEASE, @ECREV, @ECCT, @ECUNIT, @ECEC, @ECFV, @ECFEE, @ECUSF, @ECPSF, @ECMP, @ECSTOP, @ECCAP, @ECPAE, @ECPEB, @ECPAB, @ECLRS, @ECLES, @ECLFS, @ECRWID)")]
		[StoredProcedureTableName("PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS")]
		#endregion
		public static DataTable spLeaseRecvExpCatCntrls_INSERT( string __paramECLEASE, System.UInt16 __paramECREV, string __paramECCT, string __paramECUNIT, string __paramECEC, System.Int16 __paramECFV, System.Boolean __paramECFEE, string __paramECUSF, string __paramECPSF, System.Double __paramECMP, System.Double __paramECSTOP, System.Double __paramECCAP, System.Double __paramECPAE, System.Double __paramECPEB, System.Double __paramECPAB, System.Double __paramECLRS, System.Double __paramECLES, System.Double __paramECLFS, string __paramECRWID, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			recordsaffected = 0;
			// __fields maps the real column names to the values to be written; these are the
			// values the insert stores.
			Hashtable __fields = new Hashtable();
			__fields.Add("ECLEASE",__paramECLEASE);
			__fields.Add("ECREV",__paramECREV);
			__fields.Add("ECCT",__paramECCT);
			__fields.Add("ECUNIT",__paramECUNIT);
			__fields.Add("ECEC",__paramECEC);
			__fields.Add("ECFV",__paramECFV);
			__fields.Add("ECFEE",__paramECFEE);
			__fields.Add("ECUSF",__paramECUSF);
			__fields.Add("ECPSF",__paramECPSF);
			// The nine numeric amounts from ECMP through ECLFS are each boxed as a Double before
			// they go into the field map.
			__fields.Add("ECMP",(System.Double)__paramECMP);
			__fields.Add("ECSTOP",(System.Double)__paramECSTOP);
			__fields.Add("ECCAP",(System.Double)__paramECCAP);
			__fields.Add("ECPAE",(System.Double)__paramECPAE);
			__fields.Add("ECPEB",(System.Double)__paramECPEB);
			__fields.Add("ECPAB",(System.Double)__paramECPAB);
			__fields.Add("ECLRS",(System.Double)__paramECLRS);
			__fields.Add("ECLES",(System.Double)__paramECLES);
			__fields.Add("ECLFS",(System.Double)__paramECLFS);
			__fields.Add("ECRWID",__paramECRWID);
			// The same nineteen values are also placed under placeholder names in
			// __tableconstraints. With the empty filter passed below, no filter text refers to
			// these entries.
			Hashtable __tableconstraints = new Hashtable();
			__tableconstraints.Add("__paramECLEASE", __paramECLEASE );
			__tableconstraints.Add("__paramECREV", __paramECREV );
			__tableconstraints.Add("__paramECCT", __paramECCT );
			__tableconstraints.Add("__paramECUNIT", __paramECUNIT );
			__tableconstraints.Add("__paramECEC", __paramECEC );
			__tableconstraints.Add("__paramECFV", __paramECFV );
			__tableconstraints.Add("__paramECFEE", __paramECFEE );
			__tableconstraints.Add("__paramECUSF", __paramECUSF );
			__tableconstraints.Add("__paramECPSF", __paramECPSF );
			__tableconstraints.Add("__paramECMP", __paramECMP );
			__tableconstraints.Add("__paramECSTOP", __paramECSTOP );
			__tableconstraints.Add("__paramECCAP", __paramECCAP );
			__tableconstraints.Add("__paramECPAE", __paramECPAE );
			__tableconstraints.Add("__paramECPEB", __paramECPEB );
			__tableconstraints.Add("__paramECPAB", __paramECPAB );
			__tableconstraints.Add("__paramECLRS", __paramECLRS );
			__tableconstraints.Add("__paramECLES", __paramECLES );
			__tableconstraints.Add("__paramECLFS", __paramECLFS );
			__tableconstraints.Add("__paramECRWID", __paramECRWID );

			// retResult starts with no columns and is handed to the bridge, so its column count
			// afterwards shows whether the bridge filled it.
			DataTable retResult = new DataTable();
			// The insert passes an empty filter and the row values in __fields. The number of rows
			// inserted comes back through recordsaffected.
			dbconnection.ExecuteNonQuery( @"PMV_ARCHIVE_LEASE_RECOV_EXP_CAT_CNTRLS","",__tableconstraints,__fields,QueryType.Insert, retResult, out recordsaffected );
			// The table is returned only when the bridge gave it at least one column. Otherwise
			// the caller receives null, not an empty table, and must check for that.
			if( retResult.Columns.Count > 0 )
				return retResult;
			return null;
		}
		#endregion

		/// <summary>
		/// Returns every row of PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD in a one-table DataSet, using
		/// the same empty-filter, read-locked scan as the other unfiltered reads.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovConcPeriod () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovConcPeriod ")]
		public static DataSet spLeaseRecovConcPeriod( IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			recordsaffected = 0;
			DataTable outTable = null;
			// The empty filter and empty constraints leave the scan unconditioned, matching the
			// recorded SELECT *.
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD","",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				retTable.Tables[0].DefaultView.Sort = "";
				// The count is the number of period rows fetched.
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		/// <summary>
		/// Reads the concurrent period rows for one lease by matching CPLEASE against the supplied
		/// ID.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovConcPeriodForLease (@leaseID String) AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD WHERE CPLEASE=@leaseID")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovConcPeriodForLease [!String:leaseID:Default:@leaseID]")]
		public static DataSet spLeaseRecovConcPeriodForLease( string __paramleaseID, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			// The key must match the "__paramleaseID" token in the filter below, since the two are
			// paired only by that name.
			tableconstraints.Add("__paramleaseID",__paramleaseID);
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			recordsaffected = 0;
			DataTable outTable = null;
			// The filter uses CPLEASE rather than ECLEASE. Each table in this class has its own
			// lease column prefix, so the filter text differs per table even though the
			// placeholder is the same.
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"," CPLEASE = __paramleaseID ",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				retTable.Tables[0].DefaultView.Sort = "";
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		#region delete_spLeaseRecovConcPeriod_DELETE
		#region attributes
		/// <summary>
		/// Deletes period rows matching five keys. Here the revision is a Byte, so only values 0 to
		/// 255 can be passed, and the start date arrives as an untyped object.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovConcPeriod_DELETE [!String:CPLEASE:Original:@Original_CPLEASE], [!Byte:CPREV:Original:@Original_CPREV], [!String:CPCT:Original:@Original_CPCT], [!String:CPUNIT:Original:@Original_CPUNIT], [!DateTime:CPFROM:Original:@Original_CPFROM]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovConcPeriod_DELETE (@Original_CPLEASE System.String, @Original_CPREV System.Byte, @Original_CPCT System.String, @Original_CPUNIT System.String, @Original_CPFROM System.DateTime) AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD WHERE CPLEASE=@Original_CPLEASE and CPREV=@Original_CPREV and CPCT=@Original_CPCT and CPUNIT=@Original_CPUNIT and CPFROM=@Original_CPFROM")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD")]
		#endregion
		public static void spLeaseRecovConcPeriod_DELETE( string __paramOriginal_CPLEASE, System.Byte __paramOriginal_CPREV, string __paramOriginal_CPCT, string __paramOriginal_CPUNIT, object __paramOriginal_CPFROM, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );
			// Keys follow the same naming as the filter text below; a duplicate key would make
			// Hashtable.Add throw before anything is deleted.
			Hashtable __tableconstraints = new Hashtable();
			__tableconstraints.Add("__paramOriginal_CPLEASE", __paramOriginal_CPLEASE );
			__tableconstraints.Add("__paramOriginal_CPREV", __paramOriginal_CPREV );
			__tableconstraints.Add("__paramOriginal_CPCT", __paramOriginal_CPCT );
			__tableconstraints.Add("__paramOriginal_CPUNIT", __paramOriginal_CPUNIT );
			// CPFROM is stored unconverted, so the bridge receives whatever the caller passed,
			// whether a DateTime, DBNull or another form; unlike the insert, no Convert.ToDateTime
			// is applied.
			__tableconstraints.Add("__paramOriginal_CPFROM", __paramOriginal_CPFROM );

			recordsaffected = 0;
			// A row is removed only when lease, revision, category, unit and start date all equal
			// the given values; no field values are sent for a delete.
			dbconnection.ExecuteNonQuery( @"PMV_RECOVERY_LEASE_RECOV_CONC_PERIOD"," CPLEASE = __paramOriginal_CPLEASE "+" "
				+" AND "+" "+" CPREV = __paramOriginal_CPREV "+" "+" AND "+" "+" CPCT = __paramOriginal_CPCT "+" "
				+" AND "+" "+" CPUNIT = __paramOriginal_CPUNIT "+" "+" AND "+" "+" CPFROM = __paramOriginal_CPFROM ",__tableconstraints,null,QueryType.Delete, out recordsaffected );

			return ;
		}
		#endregion
		#region insert_spLeaseRecovConcPeriod_INSERT
		#region attributes
		/// <summary>
		/// Inserts one seven-column period row into PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD, the
		/// archive table named in the attributes.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovConcPeriod_INSERT [!String:CPLEASE:Default:@CPLEASE], [!Byte:CPREV:Default:@CPREV], [!String:CPCT:Default:@CPCT], [!String:CPUNIT:Default:@CPUNIT], [!DateTime:CPFROM:Default:@CPFROM], [!DateTime:CPTO:Default:@CPTO], [!String:CPRWID:Default:@CPRWID]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD"}, new string[] {"PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovConcPeriod_INSERT (@CPLEASE System.String, @CPREV System.Byte, @CPCT System.String, @CPUNIT System.String, @CPFROM System.DateTime, @CPTO System.DateTime, @CPRWID System.String) AS INSERT INTO PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD (CPLEASE, CPREV, CPCT, CPUNIT, CPFROM, CPTO, CPRWID) VALUES(@CPLEASE, @CPREV, @CPCT, @CPUNIT, @CPFROM, @CPTO, @CPRWID)")]
		[StoredProcedureTableName("PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD")]
		#endregion
		public static DataTable spLeaseRecovConcPeriod_INSERT( string __paramCPLEASE, System.Byte __paramCPREV, string __paramCPCT, string __paramCPUNIT, object __paramCPFROM, object __paramCPTO, string __paramCPRWID, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			recordsaffected = 0;
			Hashtable __fields = new Hashtable();
			__fields.Add("CPLEASE",__paramCPLEASE);
			__fields.Add("CPREV",__paramCPREV);
			__fields.Add("CPCT",__paramCPCT);
			__fields.Add("CPUNIT",__paramCPUNIT);
			// A null or DBNull date is written unchanged, so the column can be left empty. Any
			// other value goes through Convert.ToDateTime: a DateTime passes through, and a
			// parsable date string becomes a DateTime. An unparsable string throws FormatException
			// before the bridge is called.
			__fields.Add("CPFROM",(__paramCPFROM == null || __paramCPFROM is System.DBNull) ? __paramCPFROM : Convert.ToDateTime(__paramCPFROM));
			// CPTO follows the same rule as CPFROM, so either date may be empty independently of
			// the other.
			__fields.Add("CPTO",(__paramCPTO == null || __paramCPTO is System.DBNull) ? __paramCPTO : Convert.ToDateTime(__paramCPTO));
			__fields.Add("CPRWID",__paramCPRWID);
			Hashtable __tableconstraints = new Hashtable();
			__tableconstraints.Add("__paramCPLEASE", __paramCPLEASE );
			__tableconstraints.Add("__paramCPREV", __paramCPREV );
			__tableconstraints.Add("__paramCPCT", __paramCPCT );
			__tableconstraints.Add("__paramCPUNIT", __paramCPUNIT );
			// The constraint map receives the raw CPFROM and CPTO objects, not the converted
			// DateTime values stored in __fields.
			__tableconstraints.Add("__paramCPFROM", __paramCPFROM );
			__tableconstraints.Add("__paramCPTO", __paramCPTO );
			__tableconstraints.Add("__paramCPRWID", __paramCPRWID );

			// As with the other insert, an empty result table is supplied and inspected afterwards
			// to decide what to return.
			DataTable retResult = new DataTable();
			dbconnection.ExecuteNonQuery( @"PMV_ARCHIVE_LEASE_RECOV_CONC_PERIOD","",__tableconstraints,__fields,QueryType.Insert, retResult, out recordsaffected );
			// If no columns were added, null is returned instead of the empty table.
			if( retResult.Columns.Count > 0 )
				return retResult;
			return null;
		}
		#endregion
		/// <summary>
		/// Returns every row of PMV_RECOVERY_LEASE_RECOV_HISTORY in a one-table DataSet via an
		/// unfiltered, read-locked scan.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovHistory () AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_HISTORY")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_HISTORY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovHistory ")]
		public static DataSet spLeaseRecovHistory( IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			recordsaffected = 0;
			DataTable outTable = null;
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_HISTORY","",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				retTable.Tables[0].DefaultView.Sort = "";
				// The count is the number of history rows fetched.
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		/// <summary>
		/// Reads the history rows for one lease by matching RHLEASE against the supplied ID.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovHistoryForLease (@leaseID String) AS SELECT * FROM PMV_RECOVERY_LEASE_RECOV_HISTORY WHERE RHLEASE=@leaseID")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_HISTORY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovHistoryForLease [!String:leaseID:Default:@leaseID]")]
		public static DataSet spLeaseRecovHistoryForLease( string __paramleaseID, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );

			DataSet retTable = new DataSet();
			StringCollection columnnames = new StringCollection();
			Hashtable tableconstraints = new Hashtable();
			// The key must match the "__paramleaseID" token in the RHLEASE filter below.
			tableconstraints.Add("__paramleaseID",__paramleaseID);
			Hashtable sorts = new Hashtable();
			Hashtable fields = new Hashtable();
			recordsaffected = 0;
			DataTable outTable = null;
			// Only the lease column is tested, so every history row for that lease comes back,
			// whatever its revision, category, unit or start date.
			outTable = dbconnection.ExecuteScan("PMV_RECOVERY_LEASE_RECOV_HISTORY"," RHLEASE = __paramleaseID ",tableconstraints,sorts,columnnames,fields,LockAction.ReadLock,"");

			retTable.Tables.Add( outTable );
			if( outTable != null )
			{
				retTable.Tables[0].DefaultView.Sort = "";
				recordsaffected = retTable.Tables[0].Rows.Count;
			}
			return retTable;
		}

		#region delete_spLeaseRecovHistory_DELETE
		#region attributes
		/// <summary>
		/// Deletes history rows matching five keys: lease, Byte revision (0 to 255), category, unit
		/// and a start date passed as an untyped object. No insert wrapper exists for the history
		/// table in this class.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecovHistory_DELETE [!String:RHLEASE:Original:@Original_RHLEASE], [!Byte:RHREV:Original:@Original_RHREV], [!String:RHCT:Original:@Original_RHCT], [!String:RHUNIT:Original:@Original_RHUNIT], [!DateTime:RHFROM:Original:@Original_RHFROM]")]
		[StoredProcedureTableName("PMV_RECOVERY_LEASE_RECOV_HISTORY")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecovHistory_DELETE (@Original_RHLEASE System.String, @Original_RHREV System.Byte, @Original_RHCT System.String, @Original_RHUNIT System.String, @Original_RHFROM System.DateTime) AS DELETE FROM PMV_RECOVERY_LEASE_RECOV_HISTORY WHERE RHLEASE=@Original_RHLEASE and RHREV=@Original_RHREV and RHCT=@Original_RHCT and RHUNIT=@Original_RHUNIT and RHFROM=@Original_RHFROM")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"}, new string[] {"PMV_RECOVERY_LEASE_RECOV_HISTORY"})]
		#endregion
		public static void spLeaseRecovHistory_DELETE( string __paramOriginal_RHLEASE, System.Byte __paramOriginal_RHREV, string __paramOriginal_RHCT, string __paramOriginal_RHUNIT, object __paramOriginal_RHFROM, IDataBridge dbconnection, out int recordsaffected )
		{
			if( dbconnection == null )
				throw new StoredProcedureException( "Bad Connection" );
			Hashtable __tableconstraints = new Hashtable();
			__tableconstraints.Add("__paramOriginal_RHLEASE", __paramOriginal_RHLEASE );
			__tableconstraints.Add("__paramOriginal_RHREV", __paramOriginal_RHREV );
			__tableconstraints.Add("__paramOriginal_RHCT", __paramOriginal_RHCT );
			__tableconstraints.Add("__paramOriginal_RHUNIT", __paramOriginal_RHUNIT );
			// RHFROM is stored exactly as passed, without date conversion.
			__tableconstraints.Add("__paramOriginal_RHFROM", __paramOriginal_RHFROM );

			recordsaffected = 0;
			// All five equality tests are joined by AND, so a caller holding only the lease ID
			// cannot use this method to clear a lease's history; every key of the target row is
			// required.
			dbconnection.ExecuteNonQuery( @"PMV_RECOVERY_LEASE_RECOV_HISTORY"," RHLEASE = __paramOriginal_RHLEASE "+" "
				+" AND "+" "+" RHREV = __paramOriginal_RHREV "+" "+" AND "+" "+" RHCT = __paramOriginal_RHCT "+" "
				+" AND "+" "+" RHUNIT = __paramOriginal_RHUNIT "+" "+" AND "+" "+" RHFROM = __paramOriginal_RHFROM ",__tableconstraints,null,QueryType.Delete, out recordsaffected );

			return ;
		}
		#endregion

	}
}
