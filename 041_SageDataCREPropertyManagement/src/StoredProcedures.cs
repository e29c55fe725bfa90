/*
 * Wraps named stored procedures for a property-management data store as static methods that each
 * take an IDataBridge and report a count through an out parameter. The read procedures build a
 * column list, a parameter table and empty type and default tables, pass them to ExecuteScan with
 * LockAction.NoLock, and return the scanned table inside a new DataSet. The insert procedures fill
 * a column-to-value table, converting date arguments, and a parameter table of the raw arguments,
 * then hand both to ExecuteNonQuery with QueryType.Insert. One procedure does nothing but create a
 * file through CreateFile. The attributes above each method record the query text, table, call
 * string and column aliases for the procedure; the method bodies do not read them.
 */
using System;
using System.Data;
using Sage.Data.CRE;
using Sage.Data.CRE.PropertyManagement;

namespace Sage.Data.CRE.PropertyManagement
{
	///<summary>
	///Used for calling stored procedures.
	///</summary>
	public partial class StoredProcedures
	{
		/// <summary>
		/// Creates the SYSTEM.PMS file through CreateFile, using the same three values that the
		/// CREATE FILE text in the first attribute lists. The alias attribute holds four empty
		/// arrays, matching a procedure that selects and writes no columns.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spCreatePMS () AS CREATE FILE \"SYSTEM.PMS\" WITH \"PMS,0\"")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCreatePMS ")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { }, new string[] { })]
		public static void spCreatePMS(IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is rejected before anything else runs; the throw leaves the method, so
			// the caller never sees a value in the out parameter on this path.
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// The count stays 0 until CreateFile returns normally; if CreateFile throws, the
			// exception propagates and the out value is not seen by the caller.
			recordsaffected = 0;

			dbconnection.CreateFile("SYSTEM.PMS","PMS",0);

			// Fixed at 1 for one created file, not a count read back from the bridge.
			recordsaffected = 1;
		}

		/// <summary>
		/// Reads every row of CTL_TS_COMPANY_INFORMATION. The "*" in the column and alias
		/// attributes pairs with the empty column list built below; the procedures that name
		/// columns fill that list with the same names their attributes give.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCompanyInformation() AS SELECT    * FROM    CTL_TS_COMPANY_INFORMATION")]
		[StoredProcedureTableName("CTL_TS_COMPANY_INFORMATION")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spGetCompanyInformation ")]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "CTL_TS_COMPANY_INFORMATION" }, new string[] { "CTL_TS_COMPANY_INFORMATION" })]
		[StoredProcedureColumns(new string[] { "*" })]
		public static DataSet spGetCompanyInformation(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Each call builds fresh collections, so calls share no state through this class. In
			// every read procedure here, dttypes and defaultvals stay empty; only columns and, for
			// filtered reads, parameters receive entries.
			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// Arguments are the table name, the filter text (empty here, so no condition is
			// given), the parameter, type, column and default tables, the lock mode, and a final
			// empty string.
			data = dbconnection.ExecuteScan("CTL_TS_COMPANY_INFORMATION","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				// Setting Sort to an empty string leaves the view with no sort order before the
				// DataSet is handed back.
				dataset.Tables[0].DefaultView.Sort = "";
				// The count is read from the table's Rows, not from its view, so it counts every
				// row placed in the returned table; three rows scanned gives 3, none leaves it at
				// 0.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			// The returned DataSet holds just the one scanned table, at index 0.
			return dataset;
		}

		/// <summary>
		/// Reads four named columns from every row of PMP_PROPERTY_PROPERTY. The column list built
		/// below holds the same names, in the same order, as the StoredProcedureColumns and alias
		/// attributes.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spProperties_NameGLPrefixOpBank() AS SELECT PROP, PNAME, PGLPFX, POPBANK FROM PMP_PROPERTY_PROPERTY")]
		[StoredProcedureTableName("PMP_PROPERTY_PROPERTY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spProperties_NameGLPrefixOpBank ")]
		[StoredProcedureColumns(new string[] { "PROP", "PNAME", "PGLPFX", "POPBANK" })]
		[StoredProcedureAliasInformation(new string[] { "PROP", "PNAME", "PGLPFX", "POPBANK" }, new string[] { "PROP", "PNAME", "PGLPFX", "POPBANK" }, new string[] { "PMP_PROPERTY_PROPERTY" }, new string[] { "PMP_PROPERTY_PROPERTY" })]
		public static DataSet spProperties_NameGLPrefixOpBank(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			// These four names are the only columns requested; a column added here without being
			// added to the attributes would leave the attribute description out of step with what
			// the scan asks for.
			columns.Add("PROP");
			columns.Add("PNAME");
			columns.Add("PGLPFX");
			columns.Add("POPBANK");
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// Empty filter text and an empty parameter table, the same unfiltered form as
			// spGetCompanyInformation.
			data = dbconnection.ExecuteScan("PMP_PROPERTY_PROPERTY","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				// If the scan returns five properties the count becomes 5; with no rows it stays
				// at the 0 set above.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Same unfiltered scan of PMP_PROPERTY_PROPERTY as spProperties_NameGLPrefixOpBank, except
		/// that the fourth column requested is PPEREND instead of POPBANK; the two methods differ
		/// only in that name and their attribute text.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spProperties_EFile() AS SELECT PROP, PNAME, PGLPFX, PPEREND FROM PMP_PROPERTY_PROPERTY")]
		[StoredProcedureTableName("PMP_PROPERTY_PROPERTY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spProperties_EFile ")]
		[StoredProcedureColumns(new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" })]
		[StoredProcedureAliasInformation(new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" }, new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" }, new string[] { "PMP_PROPERTY_PROPERTY" }, new string[] { "PMP_PROPERTY_PROPERTY" })]
		public static DataSet spProperties_EFile(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			columns.Add("PROP");
			columns.Add("PNAME");
			columns.Add("PGLPFX");
			columns.Add("PPEREND");
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// The column list is the only input that differs from the other unfiltered property
			// read.
			data = dbconnection.ExecuteScan("PMP_PROPERTY_PROPERTY","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Reads the same four columns as spProperties_EFile, limited to rows whose PROP equals the
		/// supplied value. The call string marks propID as a String argument, which arrives here as
		/// __parampropID ahead of the bridge.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spPropertyDetails(@propID String) AS SELECT PROP, PNAME, PGLPFX, PPEREND FROM PMP_PROPERTY_PROPERTY WHERE PROP=@propID")]
		[StoredProcedureTableName("PMP_PROPERTY_PROPERTY")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spPropertyDetails [!String:propID:Default:@propID]")]
		[StoredProcedureColumns(new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" })]
		[StoredProcedureAliasInformation(new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" }, new string[] { "PROP", "PNAME", "PGLPFX", "PPEREND" }, new string[] { "PMP_PROPERTY_PROPERTY" }, new string[] { "PMP_PROPERTY_PROPERTY" })]
		public static DataSet spPropertyDetails(string __parampropID, IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			columns.Add("PROP");
			columns.Add("PNAME");
			columns.Add("PGLPFX");
			columns.Add("PPEREND");
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			// The key is spelled exactly like the identifier inside the filter text passed to
			// ExecuteScan below, so the two have to change together. The value is not checked
			// here, so a null property ID goes into the table unchanged; Hashtable.Add would throw
			// ArgumentException only if the same key were added twice.
			parameters.Add("__parampropID", __parampropID);
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// The filter names the parameter key instead of embedding the value, so the property
			// ID itself is never spliced into the filter string.
			data = dbconnection.ExecuteScan("PMP_PROPERTY_PROPERTY", " PROP = __parampropID ",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				// A property ID with no match leaves the count at 0 and still returns a DataSet
				// holding the scanned table.
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Reads TENANT and TNAME from every row of PMN_TENANT_TENANT with no filter; the two-entry
		/// column list below mirrors the attribute arrays.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spTenantsWithName() AS SELECT TENANT, TNAME FROM PMN_TENANT_TENANT")]
		[StoredProcedureTableName("PMN_TENANT_TENANT")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenantsWithName ")]
		[StoredProcedureColumns(new string[] { "TENANT", "TNAME" })]
		[StoredProcedureAliasInformation(new string[] { "TENANT", "TNAME" }, new string[] { "TENANT", "TNAME" }, new string[] { "PMN_TENANT_TENANT" }, new string[] { "PMN_TENANT_TENANT" })]
		public static DataSet spTenantsWithName(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			columns.Add("TENANT");
			columns.Add("TNAME");
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// Unfiltered scan; only the table name and the two requested columns set it apart from
			// the property reads.
			data = dbconnection.ExecuteScan("PMN_TENANT_TENANT","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Reads all columns of the PMN_TENANT_TENANT rows whose TENANT equals the given value,
		/// combining the empty column list of the "*" procedures with the parameterised filter form
		/// of spPropertyDetails.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spTenant(@tenID String) AS SELECT * FROM PMN_TENANT_TENANT WHERE TENANT=@tenID")]
		[StoredProcedureTableName("PMN_TENANT_TENANT")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spTenant [!String:tenID:Default:@tenID]")]
		[StoredProcedureColumns(new string[] { "*" })]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PMN_TENANT_TENANT" }, new string[] { "PMN_TENANT_TENANT" })]
		public static DataSet spTenant(string __paramtenID, IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			// The key matches the __paramtenID token in the filter text passed to ExecuteScan
			// below; renaming one without the other breaks that match.
			parameters.Add("__paramtenID", __paramtenID);
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// The column list is empty, pairing with the "*" attributes, while the filter
			// restricts the rows by tenant.
			data = dbconnection.ExecuteScan("PMN_TENANT_TENANT", " TENANT = __paramtenID ",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Reads all columns of every row of PML_LEASE_ARCHIVED_LEASE. Its body is the same as
		/// spArchivedLeases further down; only the method name and the call string differ.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeaseInLeasePML() AS SELECT * FROM PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureTableName("PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeaseInLeasePML ")]
		[StoredProcedureColumns(new string[] { "*" })]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" })]
		public static DataSet spArchivedLeaseInLeasePML(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// Empty filter text and no parameters, so the scan is not restricted by any condition.
			data = dbconnection.ExecuteScan("PML_LEASE_ARCHIVED_LEASE","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Inserts one row into PML_LEASE_ARCHIVED_LEASE from sixteen arguments, one per column in
		/// the INSERT text. The four leading strings, ALRWID and the uint ALNUMRV pass through
		/// unchanged; the ten date and time arguments are typed object, and null or DBNull among
		/// them are passed on without conversion. The result is the table the bridge fills, or null
		/// if it adds no columns.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeaseInLeasePML_INSERT (@ALEASE System.String, @ALPROP System.String, @ALUNIT System.String, @ALTENT System.String, @ALACTST System.DateTime, @ALACTRM System.DateTime, @ALAMI System.DateTime, @ALAMO System.DateTime, @ALTSTDT System.DateTime, @ALTSTTM System.DateTime, @ALNUMRV System.UInt32, @ALLSTDT System.DateTime, @ALLSTTM System.DateTime, @ALLEDT System.DateTime, @ALLETM System.DateTime, @ALRWID System.String) AS INSERT INTO PML_LEASE_ARCHIVED_LEASE (ALEASE, ALPROP, ALUNIT, ALTENT, ALACTST, ALACTRM, ALAMI, ALAMO, ALTSTDT, ALTSTTM, ALNUMRV, ALLSTDT, ALLSTTM, ALLEDT, ALLETM, ALRWID) VALUES(@ALEASE, @ALPROP, @ALUNIT, @ALTENT, @ALACTST, @ALACTRM, @ALAMI, @ALAMO, @ALTSTDT, @ALTSTTM, @ALNUMRV, @ALLSTDT, @ALLSTTM, @ALLEDT, @ALLETM, @ALRWID)")]
		[StoredProcedureTableName("PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeaseInLeasePML_INSERT [!String:ALEASE:Default:@ALEASE], [!String:ALPROP:Default:@ALPROP], [!String:ALUNIT:Default:@ALUNIT], [!String:ALTENT:Default:@ALTENT], [!DateTime:ALACTST:Default:@ALACTST], [!DateTime:ALACTRM:Default:@ALACTRM], [!DateTime:ALAMI:Default:@ALAMI], [!DateTime:ALAMO:Default:@ALAMO], [!DateTime:ALTSTDT:Default:@ALTSTDT], [!DateTime:ALTSTTM:Default:@ALTSTTM], [!UInt32:ALNUMRV:Default:@ALNUMRV], [!DateTime:ALLSTDT:Default:@ALLSTDT], [!DateTime:ALLSTTM:Default:@ALLSTTM], [!DateTime:ALLEDT:Default:@ALLEDT], [!DateTime:ALLETM:Default:@ALLETM], [!String:ALRWID:Default:@ALRWID]")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_LEASE_ARCHIVED_LEASE" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" })]
		public static DataTable spArchivedLeaseInLeasePML_INSERT(string __paramALEASE, string __paramALPROP, string __paramALUNIT, string __paramALTENT, object __paramALACTST, object __paramALACTRM, object __paramALAMI, object __paramALAMO, object __paramALTSTDT, object __paramALTSTTM, uint __paramALNUMRV, object __paramALLSTDT, object __paramALLSTTM, object __paramALLEDT, object __paramALLETM, string __paramALRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Given a value before the call; ExecuteNonQuery then overwrites it through its own
			// out argument.
			recordsaffected = 0;

			// Maps each table column name to the value to store, so it is the row the insert
			// writes; the keys are the bare column names from the INSERT text.
			System.Collections.Hashtable columns = new System.Collections.Hashtable();
			columns.Add("ALEASE", __paramALEASE);
			columns.Add("ALPROP", __paramALPROP);
			columns.Add("ALUNIT", __paramALUNIT);
			columns.Add("ALTENT", __paramALTENT);
			// For each date column, null and DBNull are stored as given; any other value goes
			// through Convert.ToDateTime, so a DateTime passes unchanged, a string is parsed with
			// the current culture, and a value that cannot be converted throws FormatException or
			// InvalidCastException before anything is written.
			columns.Add("ALACTST", (__paramALACTST == null) || (__paramALACTST is System.DBNull) ? __paramALACTST : Convert.ToDateTime(__paramALACTST));
			columns.Add("ALACTRM", (__paramALACTRM == null) || (__paramALACTRM is System.DBNull) ? __paramALACTRM : Convert.ToDateTime(__paramALACTRM));
			columns.Add("ALAMI", (__paramALAMI == null) || (__paramALAMI is System.DBNull) ? __paramALAMI : Convert.ToDateTime(__paramALAMI));
			columns.Add("ALAMO", (__paramALAMO == null) || (__paramALAMO is System.DBNull) ? __paramALAMO : Convert.ToDateTime(__paramALAMO));
			columns.Add("ALTSTDT", (__paramALTSTDT == null) || (__paramALTSTDT is System.DBNull) ? __paramALTSTDT : Convert.ToDateTime(__paramALTSTDT));
			columns.Add("ALTSTTM", (__paramALTSTTM == null) || (__paramALTSTTM is System.DBNull) ? __paramALTSTTM : Convert.ToDateTime(__paramALTSTTM));
			// ALNUMRV is a uint, so it is stored boxed as a UInt32, matching the System.UInt32
			// type in the query text; a negative count cannot reach this point.
			columns.Add("ALNUMRV", __paramALNUMRV);
			columns.Add("ALLSTDT", (__paramALLSTDT == null) || (__paramALLSTDT is System.DBNull) ? __paramALLSTDT : Convert.ToDateTime(__paramALLSTDT));
			columns.Add("ALLSTTM", (__paramALLSTTM == null) || (__paramALLSTTM is System.DBNull) ? __paramALLSTTM : Convert.ToDateTime(__paramALLSTTM));
			columns.Add("ALLEDT", (__paramALLEDT == null) || (__paramALLEDT is System.DBNull) ? __paramALLEDT : Convert.ToDateTime(__paramALLEDT));
			columns.Add("ALLETM", (__paramALLETM == null) || (__paramALLETM is System.DBNull) ? __paramALLETM : Convert.ToDateTime(__paramALLETM));
			columns.Add("ALRWID", __paramALRWID);
			// Holds the raw arguments under __param-prefixed keys without the date conversion
			// applied to columns, so a date passed as a string appears here as that string and in
			// columns as a DateTime.
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			parameters.Add("__paramALEASE", __paramALEASE);
			parameters.Add("__paramALPROP", __paramALPROP);
			parameters.Add("__paramALUNIT", __paramALUNIT);
			parameters.Add("__paramALTENT", __paramALTENT);
			parameters.Add("__paramALACTST", __paramALACTST);
			parameters.Add("__paramALACTRM", __paramALACTRM);
			parameters.Add("__paramALAMI", __paramALAMI);
			parameters.Add("__paramALAMO", __paramALAMO);
			parameters.Add("__paramALTSTDT", __paramALTSTDT);
			parameters.Add("__paramALTSTTM", __paramALTSTTM);
			parameters.Add("__paramALNUMRV", __paramALNUMRV);
			parameters.Add("__paramALLSTDT", __paramALLSTDT);
			parameters.Add("__paramALLSTTM", __paramALLSTTM);
			parameters.Add("__paramALLEDT", __paramALLEDT);
			parameters.Add("__paramALLETM", __paramALLETM);
			parameters.Add("__paramALRWID", __paramALRWID);
			// An empty table is handed to the bridge to fill with whatever the insert returns.
			DataTable returnedtable = new DataTable();
			// The filter text is empty; the row comes from columns and QueryType.Insert selects
			// the operation. recordsaffected takes the count the bridge reports, not one computed
			// here.
			dbconnection.ExecuteNonQuery(@"PML_LEASE_ARCHIVED_LEASE", "", parameters, columns, QueryType.Insert, returnedtable, out recordsaffected);
			// If the bridge added no columns, null is returned instead of the empty table, so
			// callers have to check for null before reading the result.
			if (returnedtable.Columns.Count > 0)
			{
				return returnedtable;
			}
			return null;
		}

		/// <summary>
		/// Scans PML_LEASE_ARCHIVED_LEASE with the filter text " _RNF_ = 0,0 ", copied from the
		/// WHERE clause in the query attribute. No parameters are used, so the condition is fixed
		/// in the string; every other step, including the count, matches the unfiltered
		/// archived-lease read.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeasesDataSchema() AS SELECT * FROM PML_LEASE_ARCHIVED_LEASE WHERE _RNF_=0,0")]
		[StoredProcedureTableName("PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeasesDataSchema ")]
		[StoredProcedureColumns(new string[] { "*" })]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" })]
		public static DataSet spArchivedLeasesDataSchema(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// The filter is literal text with an empty parameter table, unlike spPropertyDetails
			// and spTenant, which refer to a parameter key.
			data = dbconnection.ExecuteScan("PML_LEASE_ARCHIVED_LEASE", " _RNF_ = 0,0 ",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Reads all columns of every row of PML_LEASE_ARCHIVED_LEASE; same body as
		/// spArchivedLeaseInLeasePML above.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeases() AS SELECT * FROM PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureTableName("PML_LEASE_ARCHIVED_LEASE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeases ")]
		[StoredProcedureColumns(new string[] { "*" })]
		[StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" }, new string[] { "PML_LEASE_ARCHIVED_LEASE" })]
		public static DataSet spArchivedLeases(IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet dataset = new DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			System.Collections.Hashtable dttypes = new System.Collections.Hashtable();
			System.Collections.Hashtable defaultvals = new System.Collections.Hashtable();

			// This value is NOT intended to be a count of the total number of records that were found by the
			//  query, it is only a count of the number that were placed in the returned dataset. Tread carefully!
			recordsaffected = 0;

			DataTable data = null;
			// Empty filter and empty column list, so neither the rows nor the columns are narrowed
			// here.
			data = dbconnection.ExecuteScan("PML_LEASE_ARCHIVED_LEASE","",parameters,dttypes,columns,defaultvals,LockAction.NoLock, "");


			// Add this scan DataTable to the DataSet that we'll return
			dataset.Tables.Add(data);
			if (data != null)
			{
				dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = dataset.Tables[0].Rows.Count;
			}


			return dataset;
		}

		/// <summary>
		/// Same sixteen-column insert as spArchivedLeaseInLeasePML_INSERT, with the same argument
		/// order and conversions, but the target table here is PML_ARCHIVE_ARCHIVED_LEASE, while
		/// the archived-lease read procedures above scan PML_LEASE_ARCHIVED_LEASE. The table name
		/// appears in the query text, the table-name and alias attributes and the ExecuteNonQuery
		/// call, so a change has to reach all of them.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spArchivedLeases_INSERT (@ALEASE System.String, @ALPROP System.String, @ALUNIT System.String, @ALTENT System.String, @ALACTST System.DateTime, @ALACTRM System.DateTime, @ALAMI System.DateTime, @ALAMO System.DateTime, @ALTSTDT System.DateTime, @ALTSTTM System.DateTime, @ALNUMRV System.UInt32, @ALLSTDT System.DateTime, @ALLSTTM System.DateTime, @ALLEDT System.DateTime, @ALLETM System.DateTime, @ALRWID System.String) AS INSERT INTO PML_ARCHIVE_ARCHIVED_LEASE (ALEASE, ALPROP, ALUNIT, ALTENT, ALACTST, ALACTRM, ALAMI, ALAMO, ALTSTDT, ALTSTTM, ALNUMRV, ALLSTDT, ALLSTTM, ALLEDT, ALLETM, ALRWID) VALUES(@ALEASE, @ALPROP, @ALUNIT, @ALTENT, @ALACTST, @ALACTRM, @ALAMI, @ALAMO, @ALTSTDT, @ALTSTTM, @ALNUMRV, @ALLSTDT, @ALLSTTM, @ALLEDT, @ALLETM, @ALRWID)")]
		[StoredProcedureTableName("PML_ARCHIVE_ARCHIVED_LEASE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spArchivedLeases_INSERT [!String:ALEASE:Default:@ALEASE], [!String:ALPROP:Default:@ALPROP], [!String:ALUNIT:Default:@ALUNIT], [!String:ALTENT:Default:@ALTENT], [!DateTime:ALACTST:Default:@ALACTST], [!DateTime:ALACTRM:Default:@ALACTRM], [!DateTime:ALAMI:Default:@ALAMI], [!DateTime:ALAMO:Default:@ALAMO], [!DateTime:ALTSTDT:Default:@ALTSTDT], [!DateTime:ALTSTTM:Default:@ALTSTTM], [!UInt32:ALNUMRV:Default:@ALNUMRV], [!DateTime:ALLSTDT:Default:@ALLSTDT], [!DateTime:ALLSTTM:Default:@ALLSTTM], [!DateTime:ALLEDT:Default:@ALLEDT], [!DateTime:ALLETM:Default:@ALLETM], [!String:ALRWID:Default:@ALRWID]")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "PML_ARCHIVE_ARCHIVED_LEASE" }, new string[] { "PML_ARCHIVE_ARCHIVED_LEASE" })]
		public static DataTable spArchivedLeases_INSERT(string __paramALEASE, string __paramALPROP, string __paramALUNIT, string __paramALTENT, object __paramALACTST, object __paramALACTRM, object __paramALAMI, object __paramALAMO, object __paramALTSTDT, object __paramALTSTTM, uint __paramALNUMRV, object __paramALLSTDT, object __paramALLSTTM, object __paramALLEDT, object __paramALLETM, string __paramALRWID, IDataBridge dbconnection, out int recordsaffected)
		{
			if ( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			System.Collections.Hashtable columns = new System.Collections.Hashtable();
			columns.Add("ALEASE", __paramALEASE);
			columns.Add("ALPROP", __paramALPROP);
			columns.Add("ALUNIT", __paramALUNIT);
			columns.Add("ALTENT", __paramALTENT);
			// Date columns follow the same rule as in the other insert: null and DBNull pass
			// through, anything else is converted with Convert.ToDateTime and can throw before the
			// bridge is called.
			columns.Add("ALACTST", (__paramALACTST == null) || (__paramALACTST is System.DBNull) ? __paramALACTST : Convert.ToDateTime(__paramALACTST));
			columns.Add("ALACTRM", (__paramALACTRM == null) || (__paramALACTRM is System.DBNull) ? __paramALACTRM : Convert.ToDateTime(__paramALACTRM));
			columns.Add("ALAMI", (__paramALAMI == null) || (__paramALAMI is System.DBNull) ? __paramALAMI : Convert.ToDateTime(__paramALAMI));
			columns.Add("ALAMO", (__paramALAMO == null) || (__paramALAMO is System.DBNull) ? __paramALAMO : Convert.ToDateTime(__paramALAMO));
			columns.Add("ALTSTDT", (__paramALTSTDT == null) || (__paramALTSTDT is System.DBNull) ? __paramALTSTDT : Convert.ToDateTime(__paramALTSTDT));
			columns.Add("ALTSTTM", (__paramALTSTTM == null) || (__paramALTSTTM is System.DBNull) ? __paramALTSTTM : Convert.ToDateTime(__paramALTSTTM));
			columns.Add("ALNUMRV", __paramALNUMRV);
			columns.Add("ALLSTDT", (__paramALLSTDT == null) || (__paramALLSTDT is System.DBNull) ? __paramALLSTDT : Convert.ToDateTime(__paramALLSTDT));
			columns.Add("ALLSTTM", (__paramALLSTTM == null) || (__paramALLSTTM is System.DBNull) ? __paramALLSTTM : Convert.ToDateTime(__paramALLSTTM));
			columns.Add("ALLEDT", (__paramALLEDT == null) || (__paramALLEDT is System.DBNull) ? __paramALLEDT : Convert.ToDateTime(__paramALLEDT));
			columns.Add("ALLETM", (__paramALLETM == null) || (__paramALLETM is System.DBNull) ? __paramALLETM : Convert.ToDateTime(__paramALLETM));
			columns.Add("ALRWID", __paramALRWID);
			System.Collections.Hashtable parameters = new System.Collections.Hashtable();
			// Raw, unconverted arguments keyed by parameter name, built the same way as in the
			// other insert.
			parameters.Add("__paramALEASE", __paramALEASE);
			parameters.Add("__paramALPROP", __paramALPROP);
			parameters.Add("__paramALUNIT", __paramALUNIT);
			parameters.Add("__paramALTENT", __paramALTENT);
			parameters.Add("__paramALACTST", __paramALACTST);
			parameters.Add("__paramALACTRM", __paramALACTRM);
			parameters.Add("__paramALAMI", __paramALAMI);
			parameters.Add("__paramALAMO", __paramALAMO);
			parameters.Add("__paramALTSTDT", __paramALTSTDT);
			parameters.Add("__paramALTSTTM", __paramALTSTTM);
			parameters.Add("__paramALNUMRV", __paramALNUMRV);
			parameters.Add("__paramALLSTDT", __paramALLSTDT);
			parameters.Add("__paramALLSTTM", __paramALLSTTM);
			parameters.Add("__paramALLEDT", __paramALLEDT);
			parameters.Add("__paramALLETM", __paramALLETM);
			parameters.Add("__paramALRWID", __paramALRWID);
			DataTable returnedtable = new DataTable();
			// Only the table name separates this call from the one in
			// spArchivedLeaseInLeasePML_INSERT; the count again comes from the bridge.
			dbconnection.ExecuteNonQuery(@"PML_ARCHIVE_ARCHIVED_LEASE", "", parameters, columns, QueryType.Insert, returnedtable, out recordsaffected);
			// Returns null when the bridge added no columns, so callers need the same null check
			// as for the other insert.
			if (returnedtable.Columns.Count > 0)
			{
				return returnedtable;
			}
			return null;
		}
	}
}
