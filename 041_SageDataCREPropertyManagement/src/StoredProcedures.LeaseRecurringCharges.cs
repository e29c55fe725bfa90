/*
 * Runs single-table reads, deletes and inserts for lease recurring charges, their custom fields,
 * charge logs and straight-line controls, each as a static method that hands one operation to an
 * IDataBridge. Every method first rejects a null bridge, then packs its arguments into Hashtables
 * keyed by the "__param" tokens that appear inside the filter text it passes, so the bridge can
 * match values to tokens by name. Reads call ExecuteScan with no lock and wrap the one returned
 * table in a new DataSet. Deletes and inserts call ExecuteNonQuery and report the bridge's
 * affected-row count through the out parameter. The attributes on each method carry its query
 * text, table name and argument mapping next to the code.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

#line 1 ".\StoredProcedures.cs"
namespace Sage.Data.CRE.PropertyManagement
{

	public partial class StoredProcedures
	{

		/// <summary>
		/// Deletes rows of PML_LEASE_LEASE_RECURRING_CHARGE whose seven columns all equal the given
		/// original values. Because RCOSTMP, RCDSTMP and RCTSTMP are part of the filter, a row
		/// whose stamp columns differ from what the caller passes is not matched, even when
		/// RCLEASE, RCREV, RCCT and RCUNIT agree. The two DateTime arguments are typed object, so a
		/// caller can pass DBNull as well as a DateTime.
		/// </summary>
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_LEASE_LEASE_RECURRING_CHARGE" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHARGE" })][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringCharges_DELETE [!String:RCLEASE:Original:@Original_RCLEASE], [!UInt16:RCREV:Original:@Original_RCREV], [!String:RCCT:Original:@Original_RCCT], [!String:RCUNIT:Original:@Original_RCUNIT], [!String:RCOSTMP:Original:@Original_RCOSTMP], [!DateTime:RCDSTMP:Original:@Original_RCDSTMP], [!DateTime:RCTSTMP:Original:@Original_RCTSTMP]")][StoredProcedureTableName("PML_LEASE_LEASE_RECURRING_CHARGE")][StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringCharges_DELETE (@Original_RCLEASE System.String, @Original_RCREV System.UInt16, @Original_RCCT System.String, @Original_RCUNIT System.String, @Original_RCOSTMP System.String, @Original_RCDSTMP System.DateTime, @Original_RCTSTMP System.DateTime) AS DELETE FROM PML_LEASE_LEASE_RECURRING_CHARGE WHERE RCLEASE=@Original_RCLEASE and RCREV=@Original_RCREV and RCCT=@Original_RCCT and RCUNIT=@Original_RCUNIT and RCOSTMP=@Original_RCOSTMP and RCDSTMP=@Original_RCDSTMP and RCTSTMP=@Original_RCTSTMP")]
		public static void spLeaseRecurringCharges_DELETE(System.String __paramOriginal_RCLEASE, System.UInt16 __paramOriginal_RCREV, System.String __paramOriginal_RCCT, System.String __paramOriginal_RCUNIT, System.String __paramOriginal_RCOSTMP, System.Object __paramOriginal_RCDSTMP, System.Object __paramOriginal_RCTSTMP, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge ends the call with StoredProcedureException before any Hashtable is
			// built; the out parameter is never assigned on that path, which C# allows because the
			// method does not return normally.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// Each key here must be spelled exactly like its token in the filter string on the
			// ExecuteNonQuery line. Renaming one side without the other breaks that pairing.
			// Hashtable.Add throws ArgumentException on a repeated key, so each token name can be
			// added only once.
			Hashtable __params = new Hashtable();
			__params.Add("__paramOriginal_RCLEASE", __paramOriginal_RCLEASE);
			__params.Add("__paramOriginal_RCREV", __paramOriginal_RCREV);
			__params.Add("__paramOriginal_RCCT", __paramOriginal_RCCT);
			__params.Add("__paramOriginal_RCUNIT", __paramOriginal_RCUNIT);
			__params.Add("__paramOriginal_RCOSTMP", __paramOriginal_RCOSTMP);
			// The stamp dates go in as the caller passed them. Unlike the insert methods below,
			// there is no Convert.ToDateTime step, so a string stays a string here.
			__params.Add("__paramOriginal_RCDSTMP", __paramOriginal_RCDSTMP);
			__params.Add("__paramOriginal_RCTSTMP", __paramOriginal_RCTSTMP);
			// Zeroed first so the out parameter has a value before it is handed on to the bridge
			// call, which receives it as its own out argument.
			recordsaffected = 0;
			// The filter ANDs all seven equalities. The null fifth argument is the slot the insert
			// methods use for column values, which a delete does not need.
			dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_RECURRING_CHARGE", " RCLEASE = __paramOriginal_RCLEASE   AND   RCREV = __paramOriginal_RCREV   AND   RCCT = __paramOriginal_RCCT   AND   RCUNIT = __paramOriginal_RCUNIT   AND   RCOSTMP = __paramOriginal_RCOSTMP   AND   RCDSTMP = __paramOriginal_RCDSTMP   AND   RCTSTMP = __paramOriginal_RCTSTMP ", __params, null, QueryType.DELETE, out recordsaffected);
		}

		/// <summary>
		/// Inserts one row into PML_ARCHIVE_LEASE_RECURRING_CHARGE from eighteen arguments, the
		/// same RCLEASE, RCREV, RCCT and RCUNIT columns the delete above matches on, plus the
		/// charge details. Returns the DataTable the bridge filled, or null when the bridge added
		/// no columns to it.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringCharges_INSERT (@RCLEASE System.String, @RCREV System.UInt16, @RCCT System.String, @RCUNIT System.String, @RCPROP System.String, @RCFREQ System.Int16, @RCDMND System.String, @RCAMTT System.Int16, @RCFORM System.String, @RCADESC System.String, @RCSQFT System.String, @RCSDATE System.DateTime, @RCNDATE System.DateTime, @RCLSDT System.DateTime, @RCLSAMT System.Double, @RCTDATE System.DateTime, @RCAFDEP System.String, @RCRWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_RECURRING_CHARGE (RCLEASE, RCREV, RCCT, RCUNIT, RCPROP, RCFREQ, RCDMND, RCAMTT, RCFORM, RCADESC, RCSQFT, RCSDATE, RCNDATE, RCLSDT, RCLSAMT, RCTDATE, RCAFDEP, RCRWID) VALUES(@RCLEASE, @RCREV, @RCCT, @RCUNIT, @RCPROP, @RCFREQ, @RCDMND, @RCAMTT, @RCFORM, @RCADESC, @RCSQFT, @RCSDATE, @RCNDATE, @RCLSDT, @RCLSAMT, @RCTDATE, @RCAFDEP, @RCRWID)")][StoredProcedureTableName("PML_ARCHIVE_LEASE_RECURRING_CHARGE")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringCharges_INSERT [!String:RCLEASE:Default:@RCLEASE], [!UInt16:RCREV:Default:@RCREV], [!String:RCCT:Default:@RCCT], [!String:RCUNIT:Default:@RCUNIT], [!String:RCPROP:Default:@RCPROP], [!Int16:RCFREQ:Default:@RCFREQ], [!String:RCDMND:Default:@RCDMND], [!Int16:RCAMTT:Default:@RCAMTT], [!String:RCFORM:Default:@RCFORM], [!String:RCADESC:Default:@RCADESC], [!String:RCSQFT:Default:@RCSQFT], [!DateTime:RCSDATE:Default:@RCSDATE], [!DateTime:RCNDATE:Default:@RCNDATE], [!DateTime:RCLSDT:Default:@RCLSDT], [!Double:RCLSAMT:Default:@RCLSAMT], [!DateTime:RCTDATE:Default:@RCTDATE], [!String:RCAFDEP:Default:@RCAFDEP], [!String:RCRWID:Default:@RCRWID]")][StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_ARCHIVE_LEASE_RECURRING_CHARGE" }, new string[] { "PML_ARCHIVE_LEASE_RECURRING_CHARGE" })]
		public static DataTable spLeaseRecurringCharges_INSERT(System.String __paramRCLEASE, System.UInt16 __paramRCREV, System.String __paramRCCT, System.String __paramRCUNIT, System.String __paramRCPROP, System.Int16 __paramRCFREQ, System.String __paramRCDMND, System.Int16 __paramRCAMTT, System.String __paramRCFORM, System.String __paramRCADESC, System.String __paramRCSQFT, System.Object __paramRCSDATE, System.Object __paramRCNDATE, System.Object __paramRCLSDT, System.Double __paramRCLSAMT, System.Object __paramRCTDATE, System.String __paramRCAFDEP, System.String __paramRCRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// Set before the Hashtables are built, then overwritten through the out argument of
			// the bridge call.
			recordsaffected = 0;
			// Column-name keys, such as "RCLEASE", holding the values to write into the new row.
			// The __params table below carries the same arguments under their "__param" names.
			Hashtable __insertvals = new Hashtable();
			__insertvals.Add("RCLEASE", __paramRCLEASE);
			__insertvals.Add("RCREV", __paramRCREV);
			__insertvals.Add("RCCT", __paramRCCT);
			__insertvals.Add("RCUNIT", __paramRCUNIT);
			__insertvals.Add("RCPROP", __paramRCPROP);
			__insertvals.Add("RCFREQ", __paramRCFREQ);
			__insertvals.Add("RCDMND", __paramRCDMND);
			__insertvals.Add("RCAMTT", __paramRCAMTT);
			__insertvals.Add("RCFORM", __paramRCFORM);
			__insertvals.Add("RCADESC", __paramRCADESC);
			__insertvals.Add("RCSQFT", __paramRCSQFT);
			// Null and DBNull pass through unchanged, so the column can be left empty. Any other
			// object goes through Convert.ToDateTime: a DateTime is kept as is, a date string is
			// parsed with the current culture, and a value that cannot be converted throws before
			// the bridge is ever called.
			__insertvals.Add("RCSDATE", __paramRCSDATE == null || __paramRCSDATE is System.DBNull ? __paramRCSDATE : (System.Object)System.Convert.ToDateTime(__paramRCSDATE));
			__insertvals.Add("RCNDATE", __paramRCNDATE == null || __paramRCNDATE is System.DBNull ? __paramRCNDATE : (System.Object)System.Convert.ToDateTime(__paramRCNDATE));
			__insertvals.Add("RCLSDT", __paramRCLSDT == null || __paramRCLSDT is System.DBNull ? __paramRCLSDT : (System.Object)System.Convert.ToDateTime(__paramRCLSDT));
			// RCLSAMT is a double and is boxed as given; no rounding or scale is applied here.
			__insertvals.Add("RCLSAMT", __paramRCLSAMT);
			__insertvals.Add("RCTDATE", __paramRCTDATE == null || __paramRCTDATE is System.DBNull ? __paramRCTDATE : (System.Object)System.Convert.ToDateTime(__paramRCTDATE));
			__insertvals.Add("RCAFDEP", __paramRCAFDEP);
			__insertvals.Add("RCRWID", __paramRCRWID);
			// This table gets the raw date objects, not the converted ones from __insertvals. So a
			// string passed for RCSDATE stays a string here but becomes a DateTime in
			// __insertvals.
			Hashtable __params = new Hashtable();
			__params.Add("__paramRCLEASE", __paramRCLEASE);
			__params.Add("__paramRCREV", __paramRCREV);
			__params.Add("__paramRCCT", __paramRCCT);
			__params.Add("__paramRCUNIT", __paramRCUNIT);
			__params.Add("__paramRCPROP", __paramRCPROP);
			__params.Add("__paramRCFREQ", __paramRCFREQ);
			__params.Add("__paramRCDMND", __paramRCDMND);
			__params.Add("__paramRCAMTT", __paramRCAMTT);
			__params.Add("__paramRCFORM", __paramRCFORM);
			__params.Add("__paramRCADESC", __paramRCADESC);
			__params.Add("__paramRCSQFT", __paramRCSQFT);
			__params.Add("__paramRCSDATE", __paramRCSDATE);
			__params.Add("__paramRCNDATE", __paramRCNDATE);
			__params.Add("__paramRCLSDT", __paramRCLSDT);
			__params.Add("__paramRCLSAMT", __paramRCLSAMT);
			__params.Add("__paramRCTDATE", __paramRCTDATE);
			__params.Add("__paramRCAFDEP", __paramRCAFDEP);
			__params.Add("__paramRCRWID", __paramRCRWID);
			// A fresh, empty table is passed to the bridge to fill. The filter is an empty string,
			// since an insert matches no existing rows.
			System.Data.DataTable resultTable = new System.Data.DataTable();
			dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_RECURRING_CHARGE", "", __params, __insertvals, QueryType.INSERT, resultTable, out recordsaffected);
			// A table with no columns means the bridge put nothing into it, so the caller gets
			// null instead of an empty DataTable and must check for null before reading columns.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			else
				return null;
		}

		/// <summary>
		/// Returns every row of PML_LEASE_RECUR_CHG_CUSTOM_FIELDS, with no filter, as a DataSet
		/// holding one table.
		/// </summary>
		[StoredProcedureColumns(new string[] { "*" })][StoredProcedureTableName("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS")][StoredProcedureOriginalQuery("CREATE PROCEDURE spCurrentLeaseRecurChargeCustomFields() AS SELECT * FROM PML_LEASE_RECUR_CHG_CUSTOM_FIELDS")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseRecurChargeCustomFields ")][StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" })]
		public static DataSet spCurrentLeaseRecurChargeCustomFields(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// A new DataSet is built on each call and owned by the caller; nothing is cached
			// between calls.
			DataSet resultSet = new DataSet();
			// The field collection, parameter, field-value and order-by tables all stay empty, and
			// the filter and last argument are empty strings. Only the table name and
			// LockAction.NoLock shape this scan.
			System.Collections.Specialized.StringCollection Fields = new StringCollection();
			Hashtable __params = new Hashtable();
			Hashtable __fieldvals = new Hashtable();
			Hashtable __orderbyvals = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable1 = null;
			resultTable1 = dbconnection.ExecuteScan("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS", "", __params, __fieldvals, Fields, __orderbyvals, LockAction.NoLock, "");
			resultSet.Tables.Add(resultTable1);
			// The Sort and row count are touched only when the bridge returned a table.
			if (resultTable1 != null){
				// Setting Sort to an empty string clears any sort on DefaultView, leaving the view
				// in the row order of the table itself.
				resultSet.Tables[0].DefaultView.Sort = "";
				// The count is the number of rows scanned back. For example, four custom-field
				// rows give recordsaffected = 4, and an empty table leaves it at 0.
				recordsaffected = resultSet.Tables[0].Rows.Count;}
			return resultSet;
		}

		/// <summary>
		/// Same scan as spCurrentLeaseRecurChargeCustomFields, limited to rows whose URCLESE equals
		/// the given ID.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurChargeCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_RECUR_CHG_CUSTOM_FIELDS WHERE URCLESE=@leaseID")][StoredProcedureTableName("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurChargeCustomFieldsForLease [!String:leaseID:Default:@leaseID]")][StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" })][StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spLeaseRecurChargeCustomFieldsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			DataSet resultSet = new DataSet();
			System.Collections.Specialized.StringCollection Fields = new StringCollection();
			Hashtable __params = new Hashtable();
			// The single entry binds the "__paramleaseID" token in the filter. A null ID is still
			// added, because Hashtable accepts null values though not null keys.
			__params.Add("__paramleaseID", __paramleaseID);
			Hashtable __fieldvals = new Hashtable();
			Hashtable __orderbyvals = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable1 = null;
			// The filter compares URCLESE only, so rows for every RCREV, RCCT and RCUNIT of that
			// ID come back together in one table.
			resultTable1 = dbconnection.ExecuteScan("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS", " URCLESE = __paramleaseID ", __params, __fieldvals, Fields, __orderbyvals, LockAction.NoLock, "");
			resultSet.Tables.Add(resultTable1);
			if (resultTable1 != null){
				resultSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = resultSet.Tables[0].Rows.Count;}
			return resultSet;
		}

		/// <summary>
		/// Deletes custom-field rows matching URCLESE, URCREV, URCCT and URCUNIT. There are no
		/// stamp or date columns in this filter, so every row equal on those four values is
		/// removed.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCurrentLeaseRecurChargeCustomFields_DELETE (@Original_URCLESE System.String, @Original_URCREV System.UInt16, @Original_URCCT System.String, @Original_URCUNIT System.String) AS DELETE FROM PML_LEASE_RECUR_CHG_CUSTOM_FIELDS WHERE URCLESE=@Original_URCLESE and URCREV=@Original_URCREV and URCCT=@Original_URCCT and URCUNIT=@Original_URCUNIT")][StoredProcedureTableName("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseRecurChargeCustomFields_DELETE [!String:URCLESE:Original:@Original_URCLESE], [!UInt16:URCREV:Original:@Original_URCREV], [!String:URCCT:Original:@Original_URCCT], [!String:URCUNIT:Original:@Original_URCUNIT]")][StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_RECUR_CHG_CUSTOM_FIELDS" })]
		public static void spCurrentLeaseRecurChargeCustomFields_DELETE(System.String __paramOriginal_URCLESE, System.UInt16 __paramOriginal_URCREV, System.String __paramOriginal_URCCT, System.String __paramOriginal_URCUNIT, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			Hashtable __params = new Hashtable();
			__params.Add("__paramOriginal_URCLESE", __paramOriginal_URCLESE);
			__params.Add("__paramOriginal_URCREV", __paramOriginal_URCREV);
			__params.Add("__paramOriginal_URCCT", __paramOriginal_URCCT);
			__params.Add("__paramOriginal_URCUNIT", __paramOriginal_URCUNIT);
			// Zeroed before the call, as in the other delete methods, so the out value never
			// depends on the bridge alone.
			recordsaffected = 0;
			dbconnection.ExecuteNonQuery("PML_LEASE_RECUR_CHG_CUSTOM_FIELDS", " URCLESE = __paramOriginal_URCLESE   AND   URCREV = __paramOriginal_URCREV   AND   URCCT = __paramOriginal_URCCT   AND   URCUNIT = __paramOriginal_URCUNIT ", __params, null, QueryType.DELETE, out recordsaffected);
		}

		/// <summary>
		/// Returns every row of PML_LEASE_LEASE_RECURRING_CHG_LOG, unfiltered, as a one-table
		/// DataSet. It follows the same build, scan and count steps as the custom-field read.
		/// </summary>
		[StoredProcedureColumns(new string[] { "*" })][StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringChgLogs () AS SELECT * FROM PML_LEASE_LEASE_RECURRING_CHG_LOG")]
		[StoredProcedureTableName("PML_LEASE_LEASE_RECURRING_CHG_LOG")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringChgLogs ")][StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" })]
		public static DataSet spLeaseRecurringChgLogs(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			DataSet resultSet = new DataSet();
			System.Collections.Specialized.StringCollection Fields = new StringCollection();
			Hashtable __params = new Hashtable();
			Hashtable __fieldvals = new Hashtable();
			Hashtable __orderbyvals = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable1 = null;
			resultTable1 = dbconnection.ExecuteScan("PML_LEASE_LEASE_RECURRING_CHG_LOG", "", __params, __fieldvals, Fields, __orderbyvals, LockAction.NoLock, "");
			resultSet.Tables.Add(resultTable1);
			// The view sort and row count come from resultSet.Tables[0]. This is the same table as
			// resultTable1, because the DataSet was created empty just above and holds no other
			// table.
			if (resultTable1 != null){
				resultSet.Tables[0].DefaultView.Sort = "";
				recordsaffected = resultSet.Tables[0].Rows.Count;}
			return resultSet;
		}

		/// <summary>
		/// Reads log rows for one ID, filtering on RCLLEAS rather than URCLESE or RCLEASE. Every
		/// RCLREV, RCLCT, RCLUNIT and RCLEFDT row for that ID is returned.
		/// </summary>
		[StoredProcedureColumns(new string[] { "*" })][StoredProcedureTableName("PML_LEASE_LEASE_RECURRING_CHG_LOG")][StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringChgLogsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_RECURRING_CHG_LOG WHERE RCLLEAS=@leaseID")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringChgLogsForLease [!String:leaseID:Default:@leaseID]")][StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" })]
		public static DataSet spLeaseRecurringChgLogsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			DataSet resultSet = new DataSet();
			System.Collections.Specialized.StringCollection Fields = new StringCollection();
			Hashtable __params = new Hashtable();
			__params.Add("__paramleaseID", __paramleaseID);
			Hashtable __fieldvals = new Hashtable();
			Hashtable __orderbyvals = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable1 = null;
			// The "__paramleaseID" token here pairs with the one key added to __params above.
			resultTable1 = dbconnection.ExecuteScan("PML_LEASE_LEASE_RECURRING_CHG_LOG", " RCLLEAS = __paramleaseID ", __params, __fieldvals, Fields, __orderbyvals, LockAction.NoLock, "");
			resultSet.Tables.Add(resultTable1);
			if (resultTable1 != null){
				resultSet.Tables[0].DefaultView.Sort = "";
				// The returned DataSet holds exactly one table, so callers read it at index 0.
				recordsaffected = resultSet.Tables[0].Rows.Count;}
			return resultSet;
		}

		/// <summary>
		/// Deletes log rows whose RCLLEAS, RCLREV, RCLCT, RCLUNIT and RCLEFDT all equal the given
		/// values. RCLEFDT is typed object so DBNull can be passed.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringChgLogs_DELETE (@Original_RCLLEAS System.String, @Original_RCLREV System.UInt16, @Original_RCLCT System.String, @Original_RCLUNIT System.String, @Original_RCLEFDT System.DateTime) AS DELETE FROM PML_LEASE_LEASE_RECURRING_CHG_LOG WHERE RCLLEAS=@Original_RCLLEAS and RCLREV=@Original_RCLREV and RCLCT=@Original_RCLCT and RCLUNIT=@Original_RCLUNIT and RCLEFDT=@Original_RCLEFDT")]
		[StoredProcedureTableName("PML_LEASE_LEASE_RECURRING_CHG_LOG")][StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringChgLogs_DELETE [!String:RCLLEAS:Original:@Original_RCLLEAS], [!UInt16:RCLREV:Original:@Original_RCLREV], [!String:RCLCT:Original:@Original_RCLCT], [!String:RCLUNIT:Original:@Original_RCLUNIT], [!DateTime:RCLEFDT:Original:@Original_RCLEFDT]")][StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" }, new string[] { "PML_LEASE_LEASE_RECURRING_CHG_LOG" })]
		public static void spLeaseRecurringChgLogs_DELETE(System.String __paramOriginal_RCLLEAS, System.UInt16 __paramOriginal_RCLREV, System.String __paramOriginal_RCLCT, System.String __paramOriginal_RCLUNIT, System.Object __paramOriginal_RCLEFDT, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			Hashtable __params = new Hashtable();
			__params.Add("__paramOriginal_RCLLEAS", __paramOriginal_RCLLEAS);
			__params.Add("__paramOriginal_RCLREV", __paramOriginal_RCLREV);
			__params.Add("__paramOriginal_RCLCT", __paramOriginal_RCLCT);
			__params.Add("__paramOriginal_RCLUNIT", __paramOriginal_RCLUNIT);
			// The RCLEFDT object is passed to the bridge as given, with no date conversion.
			__params.Add("__paramOriginal_RCLEFDT", __paramOriginal_RCLEFDT);
			recordsaffected = 0;
			// If two log rows share all five filter values, both are removed, and recordsaffected
			// reports whatever count the bridge returns.
			dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_RECURRING_CHG_LOG", " RCLLEAS = __paramOriginal_RCLLEAS   AND   RCLREV = __paramOriginal_RCLREV   AND   RCLCT = __paramOriginal_RCLCT   AND   RCLUNIT = __paramOriginal_RCLUNIT   AND   RCLEFDT = __paramOriginal_RCLEFDT ", __params, null, QueryType.DELETE, out recordsaffected);
		}

		/// <summary>
		/// Inserts one row into PML_ARCHIVE_LEASE_RECURRING_CHG_LOG from ten arguments. It mirrors
		/// spLeaseRecurringCharges_INSERT: column-keyed values for the row, "__param"-keyed values
		/// for the bridge, and a null return when no columns come back.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseRecurringChgLogs_INSERT [!String:RCLLEAS:Default:@RCLLEAS], [!UInt16:RCLREV:Default:@RCLREV], [!String:RCLCT:Default:@RCLCT], [!String:RCLUNIT:Default:@RCLUNIT], [!DateTime:RCLEFDT:Default:@RCLEFDT], [!Int16:RCLSTAT:Default:@RCLSTAT], [!Int16:RCLFREQ:Default:@RCLFREQ], [!Double:RCLAMT:Default:@RCLAMT], [!Int16:RCLSOUR:Default:@RCLSOUR], [!String:RCLRWID:Default:@RCLRWID]")][StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseRecurringChgLogs_INSERT (@RCLLEAS System.String, @RCLREV System.UInt16, @RCLCT System.String, @RCLUNIT System.String, @RCLEFDT System.DateTime, @RCLSTAT System.Int16, @RCLFREQ System.Int16, @RCLAMT System.Double, @RCLSOUR System.Int16, @RCLRWID System.String) AS INSERT INTO PML_ARCHIVE_LEASE_RECURRING_CHG_LOG (RCLLEAS, RCLREV, RCLCT, RCLUNIT, RCLEFDT, RCLSTAT, RCLFREQ, RCLAMT, RCLSOUR, RCLRWID) VALUES(@RCLLEAS, @RCLREV, @RCLCT, @RCLUNIT, @RCLEFDT, @RCLSTAT, @RCLFREQ, @RCLAMT, @RCLSOUR, @RCLRWID)")]
		[StoredProcedureTableName("PML_ARCHIVE_LEASE_RECURRING_CHG_LOG")][StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_ARCHIVE_LEASE_RECURRING_CHG_LOG" }, new string[] { "PML_ARCHIVE_LEASE_RECURRING_CHG_LOG" })]
		public static DataTable spLeaseRecurringChgLogs_INSERT(System.String __paramRCLLEAS, System.UInt16 __paramRCLREV, System.String __paramRCLCT, System.String __paramRCLUNIT, System.Object __paramRCLEFDT, System.Int16 __paramRCLSTAT, System.Int16 __paramRCLFREQ, System.Double __paramRCLAMT, System.Int16 __paramRCLSOUR, System.String __paramRCLRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			recordsaffected = 0;
			Hashtable __insertvals = new Hashtable();
			__insertvals.Add("RCLLEAS", __paramRCLLEAS);
			__insertvals.Add("RCLREV", __paramRCLREV);
			__insertvals.Add("RCLCT", __paramRCLCT);
			__insertvals.Add("RCLUNIT", __paramRCLUNIT);
			// RCLEFDT is the only date here and gets the same handling as the charge insert. Null
			// or DBNull pass through untouched; anything else must convert with Convert.ToDateTime
			// or the call throws before any insert.
			__insertvals.Add("RCLEFDT", __paramRCLEFDT == null || __paramRCLEFDT is System.DBNull ? __paramRCLEFDT : (System.Object)System.Convert.ToDateTime(__paramRCLEFDT));
			__insertvals.Add("RCLSTAT", __paramRCLSTAT);
			__insertvals.Add("RCLFREQ", __paramRCLFREQ);
			// RCLAMT is a double and is stored as passed. RCLSTAT, RCLFREQ and RCLSOUR are short
			// integers boxed the same way.
			__insertvals.Add("RCLAMT", __paramRCLAMT);
			__insertvals.Add("RCLSOUR", __paramRCLSOUR);
			__insertvals.Add("RCLRWID", __paramRCLRWID);
			Hashtable __params = new Hashtable();
			__params.Add("__paramRCLLEAS", __paramRCLLEAS);
			__params.Add("__paramRCLREV", __paramRCLREV);
			__params.Add("__paramRCLCT", __paramRCLCT);
			__params.Add("__paramRCLUNIT", __paramRCLUNIT);
			// As in the charge insert, this keeps the unconverted RCLEFDT object, so the two
			// tables can hold different types for the same argument.
			__params.Add("__paramRCLEFDT", __paramRCLEFDT);
			__params.Add("__paramRCLSTAT", __paramRCLSTAT);
			__params.Add("__paramRCLFREQ", __paramRCLFREQ);
			__params.Add("__paramRCLAMT", __paramRCLAMT);
			__params.Add("__paramRCLSOUR", __paramRCLSOUR);
			__params.Add("__paramRCLRWID", __paramRCLRWID);
			System.Data.DataTable resultTable = new System.Data.DataTable();
			// The insert call takes both Hashtables plus the result table, while the delete calls
			// pass null in the column-value slot and no result table.
			dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_RECURRING_CHG_LOG", "", __params, __insertvals, QueryType.INSERT, resultTable, out recordsaffected);
			// The caller gets null unless the bridge added at least one column to resultTable.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			else
				return null;
		}

		/// <summary>
		/// Returns every row of PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS, unfiltered, as a one-table
		/// DataSet. This table has no delete or insert method among these.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseStraightLineCntrls ")][StoredProcedureOriginalQuery("CREATE PROCEDURE spLeaseStraightLineCntrls () AS SELECT * FROM PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS")][StoredProcedureTableName("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS")][StoredProcedureColumns(new string[] { "*" })]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS" }, new string[] { "PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS" })]
		public static DataSet spLeaseStraightLineCntrls(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			DataSet resultSet = new DataSet();
			System.Collections.Specialized.StringCollection Fields = new StringCollection();
			Hashtable __params = new Hashtable();
			Hashtable __fieldvals = new Hashtable();
			Hashtable __orderbyvals = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable1 = null;
			// The scan runs with LockAction.NoLock, no filter and no ordering.
			resultTable1 = dbconnection.ExecuteScan("PML_LEASE_LEASE_STRAIGHT_LINE_CNTRLS", "", __params, __fieldvals, Fields, __orderbyvals, LockAction.NoLock, "");
			resultSet.Tables.Add(resultTable1);
			if (resultTable1 != null){
				resultSet.Tables[0].DefaultView.Sort = "";
				// recordsaffected ends up equal to the row count of the returned table, and stays
				// 0 when the table has no rows.
				recordsaffected = resultSet.Tables[0].Rows.Count;}
			return resultSet;
		}
	} //end of root class
} //end of namespace
