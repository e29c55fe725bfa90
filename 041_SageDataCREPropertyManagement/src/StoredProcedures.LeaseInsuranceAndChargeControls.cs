/*
 * Wraps lease insurance, insurance custom-field, charge-control and late-charge-control table
 * operations as static methods on the partial StoredProcedures class. Each method mirrors the SQL
 * recorded in its StoredProcedureOriginalQueryAttribute and uses the same table name. Every method
 * first rejects a null IDataBridge with a StoredProcedureException, then packs its arguments into
 * Hashtables and hands a table name and filter text to the bridge. Read methods call ExecuteScan
 * with no lock and wrap the result in a DataSet whose row count becomes recordsaffected. Deletes
 * and inserts call ExecuteNonQuery and pass recordsaffected through as its out argument; no method
 * keeps state between calls, so they can run in any order.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;
namespace Sage.Data.CRE.PropertyManagement
{
	public partial class StoredProcedures
	{ 
            /// <summary>
            /// Inserts one insurance row into PML_ARCHIVE_LEASE_INSURANCE, the table named in its
            /// attributes, which is not the PML_LEASE custom-field table the reads below scan. The
            /// two date parameters are typed object, unlike the other columns, so a caller can pass
            /// null or DBNull to leave a date empty; every other column arrives already typed.
            /// </summary>
            [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseInsurance_INSERT [!String:LILEASE:Default:@LILEASE], [!UInt16:LIREV:Default:@LIREV], [!UInt16:LISEQ:Default:@LISEQ], [!String:LINSTYP:Default:@LINSTYP], [!String:LICMPNY:Default:@LICMPNY], [!String:LIPLCY:Default:@LIPLCY], [!String:LIAGENT:Default:@LIAGENT], [!String:LIAGNPH:Default:@LIAGNPH], [!String:LIAGNFX:Default:@LIAGNFX], [!DateTime:LIEFFDT:Default:@LIEFFDT], [!DateTime:LIEXPDT:Default:@LIEXPDT], [!Double:LIINSVL:Default:@LIINSVL], [!Double:LILIAB:Default:@LILIAB], [!Double:LIDED:Default:@LIDED], [!Double:LIPREM:Default:@LIPREM], [!String:LIRWID:Default:@LIRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
		[StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_INSURANCE")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseInsurance_INSERT (@LILEASE System.String, @LIREV System.UInt16, @LISEQ System.UInt16, @LINSTYP System.String, @LICMPNY System.String, @LIPLCY System.String, @LIAGENT System.String, @LIAGNPH System.String, @LIAGNFX System.String, @LIEFFDT System.DateTime, @LIEXPDT System.DateTime, @LIINSVL System.Double, @LILIAB System.Double, @LIDED System.Double, @LIPREM System.Double, @LIRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_INSURANCE (LILEASE, LIREV, LISEQ, LINSTYP, LICMPNY, LIPLCY, LIAGENT, LIAGNPH, LIAGNFX, LIEFFDT, LIEXPDT, LIINSVL, LILIAB, LIDED, LIPREM, LIRWID, __NOTES__, __LINKS__) VALUES(@LILEASE, @LIREV, @LISEQ, @LINSTYP, @LICMPNY, @LIPLCY, @LIAGENT, @LIAGNPH, @LIAGNFX, @LIEFFDT, @LIEXPDT, @LIINSVL, @LILIAB, @LIDED, @LIPREM, @LIRWID, @__NOTES__, @__LINKS__)")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"PML_ARCHIVE_LEASE_INSURANCE"},new string[]{"PML_ARCHIVE_LEASE_INSURANCE"})]
		public static System.Data.DataTable spLeaseInsurance_INSERT(System.String __paramLILEASE,System.UInt16 __paramLIREV,System.UInt16 __paramLISEQ,System.String __paramLINSTYP,System.String __paramLICMPNY,System.String __paramLIPLCY,System.String __paramLIAGENT,System.String __paramLIAGNPH,System.String __paramLIAGNFX,System.Object __paramLIEFFDT,System.Object __paramLIEXPDT,System.Double __paramLIINSVL,System.Double __paramLILIAB,System.Double __paramLIDED,System.Double __paramLIPREM,System.String __paramLIRWID,System.String __param__NOTES__,System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected)
		{
            // A null bridge is refused before anything else runs, so the caller gets
            // StoredProcedureException with the text "Bad Connection" instead of a
            // NullReferenceException from the later bridge call.
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
            // Starts at zero; ExecuteNonQuery receives it as an out argument and supplies the
            // final count.
            recordsaffected = 0;
			// Keyed by bare column name, matching the column list of the recorded INSERT.
			// Hashtable.Add throws on a repeated key, so each column can appear only once in this
			// table.
			Hashtable __fieldsToSearch = new Hashtable();
            // Dates are normalized here: null and DBNull pass through unchanged so the column can
            // stay empty, and any other object goes through Convert.ToDateTime, which throws for a
            // value it cannot convert, such as an unparsable string. All remaining values,
            // including the UInt16 revision and sequence, are boxed exactly as passed.
            __fieldsToSearch.Add("LILEASE", __paramLILEASE);__fieldsToSearch.Add("LIREV", __paramLIREV);__fieldsToSearch.Add("LISEQ", __paramLISEQ);__fieldsToSearch.Add("LINSTYP", __paramLINSTYP);__fieldsToSearch.Add("LICMPNY", __paramLICMPNY);__fieldsToSearch.Add("LIPLCY", __paramLIPLCY);__fieldsToSearch.Add("LIAGENT", __paramLIAGENT);__fieldsToSearch.Add("LIAGNPH", __paramLIAGNPH);__fieldsToSearch.Add("LIAGNFX", __paramLIAGNFX);__fieldsToSearch.Add("LIEFFDT", (__paramLIEFFDT == null || __paramLIEFFDT is DBNull) ? __paramLIEFFDT : Convert.ToDateTime(__paramLIEFFDT));__fieldsToSearch.Add("LIEXPDT", (__paramLIEXPDT == null || __paramLIEXPDT is DBNull) ? __paramLIEXPDT : Convert.ToDateTime(__paramLIEXPDT));__fieldsToSearch.Add("LIINSVL", __paramLIINSVL);__fieldsToSearch.Add("LILIAB", __paramLILIAB);__fieldsToSearch.Add("LIDED", __paramLIDED);__fieldsToSearch.Add("LIPREM", __paramLIPREM);__fieldsToSearch.Add("LIRWID", __paramLIRWID);__fieldsToSearch.Add("__NOTES__", __param__NOTES__);__fieldsToSearch.Add("__LINKS__", __param__LINKS__);
			// Holds the same values again, keyed by the parameter name with a __param prefix.
			// Unlike the column-keyed table, the two dates go in here exactly as the caller passed
			// them, without the Convert.ToDateTime step.
			Hashtable __fieldsToQuery = new Hashtable();
            __fieldsToQuery.Add("__paramLILEASE", __paramLILEASE);__fieldsToQuery.Add("__paramLIREV", __paramLIREV);__fieldsToQuery.Add("__paramLISEQ", __paramLISEQ);__fieldsToQuery.Add("__paramLINSTYP", __paramLINSTYP);__fieldsToQuery.Add("__paramLICMPNY", __paramLICMPNY);__fieldsToQuery.Add("__paramLIPLCY", __paramLIPLCY);__fieldsToQuery.Add("__paramLIAGENT", __paramLIAGENT);__fieldsToQuery.Add("__paramLIAGNPH", __paramLIAGNPH);__fieldsToQuery.Add("__paramLIAGNFX", __paramLIAGNFX);__fieldsToQuery.Add("__paramLIEFFDT", __paramLIEFFDT);__fieldsToQuery.Add("__paramLIEXPDT", __paramLIEXPDT);__fieldsToQuery.Add("__paramLIINSVL", __paramLIINSVL);__fieldsToQuery.Add("__paramLILIAB", __paramLILIAB);__fieldsToQuery.Add("__paramLIDED", __paramLIDED);__fieldsToQuery.Add("__paramLIPREM", __paramLIPREM);__fieldsToQuery.Add("__paramLIRWID", __paramLIRWID);__fieldsToQuery.Add("__param__NOTES__", __param__NOTES__);__fieldsToQuery.Add("__param__LINKS__", __param__LINKS__);
            // Handed to the bridge to receive any result; if the bridge adds no columns it stays
            // empty.
            DataTable returnTable = new DataTable();
            
			// Argument order matters: the __param-keyed table goes in the third slot and the
			// column-keyed table in the fourth. The filter is empty because an insert has no WHERE
			// clause. The table is returned only when it has at least one column, so a result with
			// zero columns comes back as null and callers must test for null before using it.
			dbconnection.ExecuteNonQuery( "PML_ARCHIVE_LEASE_INSURANCE", "", __fieldsToQuery, __fieldsToSearch, QueryType.Insert , returnTable ,out recordsaffected); if ( returnTable.Columns.Count > 0 ) return returnTable; return null;
		}

        /// <summary>
        /// Returns every row of PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS with no filter, no ordering and
        /// no lock, matching the SELECT * of the recorded procedure.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseInsuranceCustomFields ")]
		[StoredProcedureColumnsAttribute(new string[] { "*"})]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseInsuranceCustomFields() AS SELECT * FROM PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS")]
		public static System.Data.DataSet spCurrentLeaseInsuranceCustomFields( IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			// The order list and all three field tables stay empty; together with the empty filter
			// text below, the scan carries no search values, sort order or lock fields.
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            // Remains zero unless the scan returns a table, in which case the row count replaces
            // it below.
            recordsaffected = 0;

			DataTable reaulttable = null;
			// LockAction.None requests no lock on the scanned rows; the final empty string is
			// passed as-is.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS", "", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			// The scan result becomes table 0 of the DataSet, which is where the count step below
			// reads it back.
			ds.Tables.Add(reaulttable);

			// Clears any sort on the default view and reports the row count, so a scan that
			// returns 5 rows sets recordsaffected to 5.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Narrows the custom-field scan to one lease by comparing column ULILESE with the supplied
        /// ID, as in the WHERE clause of the recorded procedure.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseInsuranceCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS WHERE ULILESE=@leaseID")]
		[StoredProcedureColumnsAttribute(new string[] { "*"})]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseInsuranceCustomFieldsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"})]
		public static System.Data.DataSet spLeaseInsuranceCustomFieldsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			// The key is the same __paramleaseID token written into the filter text below, so
			// renaming one means renaming the other.
			fieldnamestosearch.Add("__paramleaseID", __paramleaseID);
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            recordsaffected = 0;

			DataTable reaulttable = null;
			// The filter compares ULILESE with the __paramleaseID token; the ID is added to the
			// search table as given, even when it is null, and nothing here checks it.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS", " ULILESE = __paramleaseID ", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			ds.Tables.Add(reaulttable);

			// Same count rule as the unfiltered scan: 2 matching rows give recordsaffected 2, and
			// a null scan result leaves it at 0.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Deletes custom-field rows whose lease, revision and sequence all match; the call
        /// attribute marks all three as Original values, so callers pass the keys the row had
        /// before any edit.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseInsuranceCustomFields_DELETE [!String:ULILESE:Original:@Original_ULILESE], [!UInt16:ULIREV:Original:@Original_ULIREV], [!UInt16:ULISEQ:Original:@Original_ULISEQ]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseInsuranceCustomFields_DELETE (@Original_ULILESE System.String, @Original_ULIREV System.UInt16, @Original_ULISEQ System.UInt16) AS DELETE FROM PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS WHERE ULILESE=@Original_ULILESE and ULIREV=@Original_ULIREV and ULISEQ=@Original_ULISEQ")]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"},new string[]{"PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS"})]
		public static void spCurrentLeaseInsuranceCustomFields_DELETE(System.String __paramOriginal_ULILESE,System.UInt16 __paramOriginal_ULIREV,System.UInt16 __paramOriginal_ULISEQ, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			Hashtable __fieldsToSearch = new Hashtable();
            // Only a search table is built, keyed by the three __paramOriginal_ tokens that appear
            // in the filter text of the delete call.
            __fieldsToSearch.Add("__paramOriginal_ULILESE", __paramOriginal_ULILESE);__fieldsToSearch.Add("__paramOriginal_ULIREV", __paramOriginal_ULIREV);__fieldsToSearch.Add("__paramOriginal_ULISEQ", __paramOriginal_ULISEQ);
            recordsaffected = 0;

			// The query table is null because a delete sets no columns. recordsaffected comes back
			// from the bridge and nothing here checks it, so a delete that matches no row returns
			// normally unless the bridge throws.
			dbconnection.ExecuteNonQuery( "PML_LEASE_LEASE_INSUR_CUSTOM_FIELDS", " ULILESE = __paramOriginal_ULILESE   AND   ULIREV = __paramOriginal_ULIREV   AND   ULISEQ = __paramOriginal_ULISEQ ", __fieldsToSearch, null, QueryType.Delete, out recordsaffected );
		}

        /// <summary>
        /// Returns every charge-control row for all leases, with no filter, ordering or lock.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChargeControls () AS SELECT * FROM PML_LEASE_LEASE_CHARGE_CONTROLS")]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHARGE_CONTROLS")]
		[StoredProcedureColumnsAttribute(new string[] { "*"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChargeControls ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"})]
		public static System.Data.DataSet spLeaseChargeControls( IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			// Empty order list and field tables, as in the other unfiltered scans, so the whole
			// table is requested.
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            recordsaffected = 0;

			DataTable reaulttable = null;
			// Same scan shape as the custom-field read, aimed at PML_LEASE_LEASE_CHARGE_CONTROLS.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_CHARGE_CONTROLS", "", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			ds.Tables.Add(reaulttable);

			// Reports the number of charge-control rows returned; stays 0 if the scan gives back
			// null.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Narrows the charge-control scan to one lease through column LCLEASE.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChargeControlsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_CHARGE_CONTROLS WHERE LCLEASE=@leaseID")]
		[StoredProcedureColumnsAttribute(new string[] { "*"})]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHARGE_CONTROLS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChargeControlsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"})]
		public static System.Data.DataSet spLeaseChargeControlsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			// The key matches the __paramleaseID token in the filter text passed to ExecuteScan
			// below.
			fieldnamestosearch.Add("__paramleaseID", __paramleaseID);
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            recordsaffected = 0;

			DataTable reaulttable = null;
			// Filter text compares LCLEASE with the lease ID held in the search table; no ordering
			// is requested, so row order is whatever the bridge returns.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_CHARGE_CONTROLS", " LCLEASE = __paramleaseID ", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			ds.Tables.Add(reaulttable);

			// A lease with 4 charge-control rows yields recordsaffected 4.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Removes charge-control rows matching lease, revision and the LCCT value; unlike the
        /// insurance custom-field delete, the third key here is a string rather than a UInt16
        /// sequence.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChargeControls_DELETE (@Original_LCLEASE System.String, @Original_LCREV System.UInt16, @Original_LCCT System.String) AS DELETE FROM PML_LEASE_LEASE_CHARGE_CONTROLS WHERE LCLEASE=@Original_LCLEASE and LCREV=@Original_LCREV and LCCT=@Original_LCCT")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"},new string[]{"PML_LEASE_LEASE_CHARGE_CONTROLS"})]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHARGE_CONTROLS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChargeControls_DELETE [!String:LCLEASE:Original:@Original_LCLEASE], [!UInt16:LCREV:Original:@Original_LCREV], [!String:LCCT:Original:@Original_LCCT]")]
		public static void spLeaseChargeControls_DELETE(System.String __paramOriginal_LCLEASE,System.UInt16 __paramOriginal_LCREV,System.String __paramOriginal_LCCT, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			Hashtable __fieldsToSearch = new Hashtable();
            // Keys are the three __paramOriginal_ tokens named in the filter text of the delete
            // call below.
            __fieldsToSearch.Add("__paramOriginal_LCLEASE", __paramOriginal_LCLEASE);__fieldsToSearch.Add("__paramOriginal_LCREV", __paramOriginal_LCREV);__fieldsToSearch.Add("__paramOriginal_LCCT", __paramOriginal_LCCT);
            recordsaffected = 0;

			// Delete with a three-part AND filter and a null query table; the affected count is
			// whatever the bridge reports through the out argument.
			dbconnection.ExecuteNonQuery( "PML_LEASE_LEASE_CHARGE_CONTROLS", " LCLEASE = __paramOriginal_LCLEASE   AND   LCREV = __paramOriginal_LCREV   AND   LCCT = __paramOriginal_LCCT ", __fieldsToSearch, null, QueryType.Delete, out recordsaffected );
		}

        /// <summary>
        /// Inserts into PML_ARCHIVE_LEASE_CHARGE_CONTROLS, while the charge-control reads and
        /// delete in this class use PML_LEASE_LEASE_CHARGE_CONTROLS. There are no object-typed
        /// dates here, so every value goes to the bridge with its declared type and no conversion
        /// step.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChargeControls_INSERT [!String:LCLEASE:Default:@LCLEASE], [!UInt16:LCREV:Default:@LCREV], [!String:LCCT:Default:@LCCT], [!Byte:LCPMTOR:Default:@LCPMTOR], [!Boolean:LCINV:Default:@LCINV], [!Boolean:LCLCAP:Default:@LCLCAP], [!String:LCTXGRP:Default:@LCTXGRP], [!String:LCGLPFX:Default:@LCGLPFX], [!Boolean:LCTXPFX:Default:@LCTXPFX], [!String:LCBTTEN:Default:@LCBTTEN], [!String:LCBTADD:Default:@LCBTADD], [!String:LCCBMCT:Default:@LCCBMCT], [!Int16:LCCBMO:Default:@LCCBMO], [!Double:LCCBMPC:Default:@LCCBMPC], [!Double:LCCBMAM:Default:@LCCBMAM], [!Boolean:LCCBMSM:Default:@LCCBMSM], [!String:LCRWID:Default:@LCRWID]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChargeControls_INSERT (@LCLEASE System.String, @LCREV System.UInt16, @LCCT System.String, @LCPMTOR System.Byte, @LCINV System.Boolean, @LCLCAP System.Boolean, @LCTXGRP System.String, @LCGLPFX System.String, @LCTXPFX System.Boolean, @LCBTTEN System.String, @LCBTADD System.String, @LCCBMCT System.String, @LCCBMO System.Int16, @LCCBMPC System.Double, @LCCBMAM System.Double, @LCCBMSM System.Boolean, @LCRWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_CHARGE_CONTROLS (LCLEASE, LCREV, LCCT, LCPMTOR, LCINV, LCLCAP, LCTXGRP, LCGLPFX, LCTXPFX, LCBTTEN, LCBTADD, LCCBMCT, LCCBMO, LCCBMPC, LCCBMAM, LCCBMSM, LCRWID) VALUES(@LCLEASE, @LCREV, @LCCT, @LCPMTOR, @LCINV, @LCLCAP, @LCTXGRP, @LCGLPFX, @LCTXPFX, @LCBTTEN, @LCBTADD, @LCCBMCT, @LCCBMO, @LCCBMPC, @LCCBMAM, @LCCBMSM, @LCRWID)")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"PML_ARCHIVE_LEASE_CHARGE_CONTROLS"},new string[]{"PML_ARCHIVE_LEASE_CHARGE_CONTROLS"})]
		[StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_CHARGE_CONTROLS")]
		public static System.Data.DataTable spLeaseChargeControls_INSERT(System.String __paramLCLEASE,System.UInt16 __paramLCREV,System.String __paramLCCT,System.Byte __paramLCPMTOR,System.Boolean __paramLCINV,System.Boolean __paramLCLCAP,System.String __paramLCTXGRP,System.String __paramLCGLPFX,System.Boolean __paramLCTXPFX,System.String __paramLCBTTEN,System.String __paramLCBTADD,System.String __paramLCCBMCT,System.Int16 __paramLCCBMO,System.Double __paramLCCBMPC,System.Double __paramLCCBMAM,System.Boolean __paramLCCBMSM,System.String __paramLCRWID, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
            recordsaffected = 0;
			Hashtable __fieldsToSearch = new Hashtable();
            // Column-keyed values, one per column of the recorded INSERT; Byte, Boolean, Int16,
            // UInt16 and Double arguments are boxed with their own types.
            __fieldsToSearch.Add("LCLEASE", __paramLCLEASE);__fieldsToSearch.Add("LCREV", __paramLCREV);__fieldsToSearch.Add("LCCT", __paramLCCT);__fieldsToSearch.Add("LCPMTOR", __paramLCPMTOR);__fieldsToSearch.Add("LCINV", __paramLCINV);__fieldsToSearch.Add("LCLCAP", __paramLCLCAP);__fieldsToSearch.Add("LCTXGRP", __paramLCTXGRP);__fieldsToSearch.Add("LCGLPFX", __paramLCGLPFX);__fieldsToSearch.Add("LCTXPFX", __paramLCTXPFX);__fieldsToSearch.Add("LCBTTEN", __paramLCBTTEN);__fieldsToSearch.Add("LCBTADD", __paramLCBTADD);__fieldsToSearch.Add("LCCBMCT", __paramLCCBMCT);__fieldsToSearch.Add("LCCBMO", __paramLCCBMO);__fieldsToSearch.Add("LCCBMPC", __paramLCCBMPC);__fieldsToSearch.Add("LCCBMAM", __paramLCCBMAM);__fieldsToSearch.Add("LCCBMSM", __paramLCCBMSM);__fieldsToSearch.Add("LCRWID", __paramLCRWID);
			Hashtable __fieldsToQuery = new Hashtable();
            // The same seventeen values keyed by their __param names, placed in the third argument
            // slot of the insert call.
            __fieldsToQuery.Add("__paramLCLEASE", __paramLCLEASE);__fieldsToQuery.Add("__paramLCREV", __paramLCREV);__fieldsToQuery.Add("__paramLCCT", __paramLCCT);__fieldsToQuery.Add("__paramLCPMTOR", __paramLCPMTOR);__fieldsToQuery.Add("__paramLCINV", __paramLCINV);__fieldsToQuery.Add("__paramLCLCAP", __paramLCLCAP);__fieldsToQuery.Add("__paramLCTXGRP", __paramLCTXGRP);__fieldsToQuery.Add("__paramLCGLPFX", __paramLCGLPFX);__fieldsToQuery.Add("__paramLCTXPFX", __paramLCTXPFX);__fieldsToQuery.Add("__paramLCBTTEN", __paramLCBTTEN);__fieldsToQuery.Add("__paramLCBTADD", __paramLCBTADD);__fieldsToQuery.Add("__paramLCCBMCT", __paramLCCBMCT);__fieldsToQuery.Add("__paramLCCBMO", __paramLCCBMO);__fieldsToQuery.Add("__paramLCCBMPC", __paramLCCBMPC);__fieldsToQuery.Add("__paramLCCBMAM", __paramLCCBMAM);__fieldsToQuery.Add("__paramLCCBMSM", __paramLCCBMSM);__fieldsToQuery.Add("__paramLCRWID", __paramLCRWID);
            DataTable returnTable = new DataTable();
            
			// Same contract as the insurance insert: empty filter, __param table third, column
			// table fourth, and null is returned when the bridge leaves the result table without
			// columns.
			dbconnection.ExecuteNonQuery( "PML_ARCHIVE_LEASE_CHARGE_CONTROLS", "", __fieldsToQuery, __fieldsToSearch, QueryType.Insert , returnTable ,out recordsaffected); if ( returnTable.Columns.Count > 0 ) return returnTable; return null;
		}

        /// <summary>
        /// Returns every late-charge-control row with no filter, ordering or lock.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] { "*"})]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_LATE_CHARGE_CONTROL")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseLateChargeControls ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseLateChargeControls () AS SELECT * FROM PML_LEASE_LEASE_LATE_CHARGE_CONTROL")]
		public static System.Data.DataSet spLeaseLateChargeControls( IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			// Empty order list and field tables, matching the other unfiltered scans in this
			// class.
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            recordsaffected = 0;

			DataTable reaulttable = null;
			// Scans PML_LEASE_LEASE_LATE_CHARGE_CONTROL in the same way as the other unfiltered
			// reads.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_LATE_CHARGE_CONTROL", "", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			ds.Tables.Add(reaulttable);

			// recordsaffected equals the number of late-charge-control rows returned, or stays 0
			// when the scan result is null.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Narrows the late-charge scan to one lease through column LLLEASE.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseLateChargeControlsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_LATE_CHARGE_CONTROL WHERE LLLEASE=@leaseID")]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_LATE_CHARGE_CONTROL")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseLateChargeControlsForLease [!String:leaseID:Default:@leaseID]")]
		[StoredProcedureAliasInformationAttribute(new string[]{"*"},new string[]{"*"},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"})]
		[StoredProcedureColumnsAttribute(new string[] { "*"})]
		public static System.Data.DataSet spLeaseLateChargeControlsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			DataSet ds = new DataSet();
			StringCollection orderbyfields = new StringCollection();
			Hashtable fieldnamestosearch = new Hashtable();
			// The key matches the __paramleaseID token in the filter text passed to ExecuteScan
			// below.
			fieldnamestosearch.Add("__paramleaseID", __paramleaseID);
			Hashtable fieldnamestoquery = new Hashtable();
			Hashtable fieldnamestolock = new Hashtable();
            recordsaffected = 0;

			DataTable reaulttable = null;
			// Filter text compares LLLEASE with the lease ID held in the search table.
			reaulttable = dbconnection.ExecuteScan( "PML_LEASE_LEASE_LATE_CHARGE_CONTROL", " LLLEASE = __paramleaseID ", fieldnamestosearch, fieldnamestoquery, orderbyfields, fieldnamestolock, Sage.Data.CRE.LockAction.None,"");
			ds.Tables.Add(reaulttable);

			// A lease with 3 late-charge rows yields recordsaffected 3.
			if ( reaulttable != null ) { ds.Tables[0].DefaultView.Sort = "";  recordsaffected = ds.Tables[0].Rows.Count; }
			return ds;
		}

        /// <summary>
        /// Deletes by lease and revision only, with no third key, so one call removes every
        /// late-charge row that shares that lease and revision pair.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseLateChargeControls_DELETE [!String:LLLEASE:Original:@Original_LLLEASE], [!UInt16:LLREV:Original:@Original_LLREV]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseLateChargeControls_DELETE (@Original_LLLEASE System.String, @Original_LLREV System.UInt16) AS DELETE FROM PML_LEASE_LEASE_LATE_CHARGE_CONTROL WHERE LLLEASE=@Original_LLLEASE and LLREV=@Original_LLREV")]
		[StoredProcedureTableNameAttribute("PML_LEASE_LEASE_LATE_CHARGE_CONTROL")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"},new string[]{"PML_LEASE_LEASE_LATE_CHARGE_CONTROL"})]
		public static void spLeaseLateChargeControls_DELETE(System.String __paramOriginal_LLLEASE,System.UInt16 __paramOriginal_LLREV, IDataBridge dbconnection, out int recordsaffected)
		{
            if( dbconnection == null )
            {
                 throw new StoredProcedureException("Bad Connection"); 
            }
			Hashtable __fieldsToSearch = new Hashtable();
            // Two keys, each matching a __paramOriginal_ token in the filter text of the delete
            // call below.
            __fieldsToSearch.Add("__paramOriginal_LLLEASE", __paramOriginal_LLLEASE);__fieldsToSearch.Add("__paramOriginal_LLREV", __paramOriginal_LLREV);
            recordsaffected = 0;

			// Delete with a two-part AND filter and a null query table; the count returned by the
			// bridge is the number of rows that pair matched.
			dbconnection.ExecuteNonQuery( "PML_LEASE_LEASE_LATE_CHARGE_CONTROL", " LLLEASE = __paramOriginal_LLLEASE   AND   LLREV = __paramOriginal_LLREV ", __fieldsToSearch, null, QueryType.Delete, out recordsaffected );
		}
	}
}
