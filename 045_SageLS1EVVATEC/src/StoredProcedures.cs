/*
 * Reads, counts, inserts and updates rows of the QXM_MASTER_AUTHENTICATION_POLICY table through an
 * IDataBridge supplied by the caller, with one static method per operation. Each method first
 * rejects a null bridge. It then packs column names, column values and named parameters into
 * collections and hands them to one bridge call. The result comes back wrapped in a DataSet or as
 * a DataTable, with a count in recordsaffected. The update needs the values from an earlier read,
 * because it only touches a row whose stored values still equal them.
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
#region Stored Procedure Functions
		/// <summary>
		/// Selects the 18 columns of the table into a DataSet. These attributes describe the
		/// procedure, and they name the same 18 columns in the same order as the StringCollection
		/// built below, so adding or removing a column means editing both places.
		/// </summary>
		[StoredProcedureColumns(new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" })]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY (@WhereClause String) AS SELECT ATHEBL,USEWND,CUSTPWD,RATHWND,MINPWDL,MAXPWDL,PWDWARN,PWDEXPR,MINPWDD,ENFPWDC,PWDHSTC,ACTRTRL,ACTLOD,RLSGBLE,RLSBLNK,PLCYOST,PLCYDST,PLCYTST FROM QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureAliasInformation(new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" }, new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" })]
        [StoredProcedureTableName(@"QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY [!String:WhereClause:Default:@WhereClause]")]
		public static DataSet QXM_MASTER_AUTHENTICATION_POLICY (string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge fails at once with StoredProcedureException, before any collection is
			// built, so the caller gets an exception rather than an empty DataSet.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			DataSet ds = new DataSet();
			
			// This collection is the column list handed to ExecuteScan. Its order follows the
			// StoredProcedureColumns attribute above.
			StringCollection columns = new StringCollection();
			columns.Add(@"ATHEBL");
			columns.Add(@"USEWND");
			columns.Add(@"CUSTPWD");
			columns.Add(@"RATHWND");
			columns.Add(@"MINPWDL");
			columns.Add(@"MAXPWDL");
			columns.Add(@"PWDWARN");
			columns.Add(@"PWDEXPR");
			columns.Add(@"MINPWDD");
			columns.Add(@"ENFPWDC");
			columns.Add(@"PWDHSTC");
			columns.Add(@"ACTRTRL");
			columns.Add(@"ACTLOD");
			columns.Add(@"RLSGBLE");
			columns.Add(@"RLSBLNK");
			columns.Add(@"PLCYOST");
			columns.Add(@"PLCYDST");
			columns.Add(@"PLCYTST");

			// The caller's where clause is stored under the key __paramWhereClause. Hashtable.Add
			// throws ArgumentException on a repeated key, so each parameter name may appear only
			// once.
			Hashtable parameters = new Hashtable();
			parameters.Add(@"__paramWhereClause", __paramWhereClause);
		
			// ordinals and relations are passed to the scan with no entries in them.
			Hashtable ordinals = new Hashtable();
			Hashtable relations = new Hashtable();

			// Assigned before the scan so the out parameter has a value on every normal return. It
			// is replaced by the row count once a table comes back.
			recordsaffected = 0;

			DataTable tbl = null;
			// The second argument is the filter text, which is empty here; the _SCHEMA method
			// below passes its own filter in the same position. LockAction.NoLock is passed as the
			// lock mode.
			tbl = dbconnection.ExecuteScan(@"QXM_MASTER_AUTHENTICATION_POLICY", @"", parameters, ordinals, columns, relations, LockAction.NoLock,"");
			ds.Tables.Add(tbl);
			
			if (tbl != null)
			{
				// An empty Sort on the default view leaves the view in table order, so code that
				// binds to the view sees rows in the order the bridge added them.
				ds.Tables[0].DefaultView.Sort = "";
				// The count is the number of rows returned; for example, a table holding one row
				// gives recordsaffected = 1.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			return ds;
		}

		/// <summary>
		/// Counts rows of the table. Only ATHEBL appears in these attributes because the query
		/// counts that single column.
		/// </summary>
		[StoredProcedureColumns(new string[] { @"ATHEBL" })]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY_COUNT (@WhereClause String) AS SELECT COUNT(ATHEBL) FROM QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureAliasInformation(new string[] { @"ATHEBL" }, new string[] { @"ATHEBL" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" })]
        [StoredProcedureTableName(@"QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		public static DataSet QXM_MASTER_AUTHENTICATION_POLICY_COUNT (string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same null-bridge check as the select, raised before anything else runs.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			DataSet ds = new DataSet();
			
			StringCollection columns = new StringCollection();
			columns.Add(@"ATHEBL");

			Hashtable parameters = new Hashtable();
			parameters.Add(@"__paramWhereClause", __paramWhereClause);
		
			Hashtable ordinals = new Hashtable();
			Hashtable relations = new Hashtable();

			recordsaffected = 0;

			DataTable tbl = null;
			// The count comes from GetRecordCount given only the table name, so callers read it
			// from ds.Tables[0]; recordsaffected stays at the 0 assigned above for this method.
			tbl = dbconnection.GetRecordCount(@"QXM_MASTER_AUTHENTICATION_POLICY");
			ds.Tables.Add(tbl);
			return ds;
		}
		
		/// <summary>
		/// Uses the same 18 columns as the plain select. Its query attribute adds a WHERE on _RNF_,
		/// and the code passes that same filter text to ExecuteScan.
		/// </summary>
		[StoredProcedureColumns(new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" })]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY_SCHEMA (@WhereClause String) AS SELECT ATHEBL,USEWND,CUSTPWD,RATHWND,MINPWDL,MAXPWDL,PWDWARN,PWDEXPR,MINPWDD,ENFPWDC,PWDHSTC,ACTRTRL,ACTLOD,RLSGBLE,RLSBLNK,PLCYOST,PLCYDST,PLCYTST FROM QXM_MASTER_AUTHENTICATION_POLICY WHERE _RNF_=-1,-1")]
		[StoredProcedureAliasInformation(new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" }, new string[] { @"ATHEBL", @"USEWND", @"CUSTPWD", @"RATHWND", @"MINPWDL", @"MAXPWDL", @"PWDWARN", @"PWDEXPR", @"MINPWDD", @"ENFPWDC", @"PWDHSTC", @"ACTRTRL", @"ACTLOD", @"RLSGBLE", @"RLSBLNK", @"PLCYOST", @"PLCYDST", @"PLCYTST" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" })]
        [StoredProcedureTableName(@"QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		public static DataSet QXM_MASTER_AUTHENTICATION_POLICY_SCHEMA (string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same null-bridge check as the other methods.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			DataSet ds = new DataSet();
			
			// Same column list and order as the plain select, matching this method's
			// StoredProcedureColumns attribute.
			StringCollection columns = new StringCollection();
			columns.Add(@"ATHEBL");
			columns.Add(@"USEWND");
			columns.Add(@"CUSTPWD");
			columns.Add(@"RATHWND");
			columns.Add(@"MINPWDL");
			columns.Add(@"MAXPWDL");
			columns.Add(@"PWDWARN");
			columns.Add(@"PWDEXPR");
			columns.Add(@"MINPWDD");
			columns.Add(@"ENFPWDC");
			columns.Add(@"PWDHSTC");
			columns.Add(@"ACTRTRL");
			columns.Add(@"ACTLOD");
			columns.Add(@"RLSGBLE");
			columns.Add(@"RLSBLNK");
			columns.Add(@"PLCYOST");
			columns.Add(@"PLCYDST");
			columns.Add(@"PLCYTST");

			Hashtable parameters = new Hashtable();
			parameters.Add(@"__paramWhereClause", __paramWhereClause);
		
			Hashtable ordinals = new Hashtable();
			Hashtable relations = new Hashtable();

			// Gives the out parameter a value before the scan; it becomes the filtered row count
			// below.
			recordsaffected = 0;

			DataTable tbl = null;
			// The filter text mirrors the WHERE clause in this method's query attribute, so a
			// change to either one needs the same change in the other.
			tbl = dbconnection.ExecuteScan(@"QXM_MASTER_AUTHENTICATION_POLICY", @" _RNF_ = -1,-1 ", parameters, ordinals, columns, relations, LockAction.NoLock,"");
			ds.Tables.Add(tbl);
			
			if (tbl != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// Whatever number of rows the filtered scan returns is reported here, in the same
				// way as in the plain select.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			return ds;
		}
		
		/// <summary>
		/// Writes new values into rows whose current values all equal the originals passed in. Each
		/// of the 18 columns arrives as a new/original pair, 36 values in all, followed by the
		/// bridge and the out count. Returns the table the bridge fills, or null when that table
		/// has no columns.
		/// </summary>
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY_UPDATE (@ATHEBL System.Boolean, @Original_ATHEBL System.Boolean, @USEWND System.Boolean, @Original_USEWND System.Boolean, @CUSTPWD System.Boolean, @Original_CUSTPWD System.Boolean, @RATHWND System.Boolean, @Original_RATHWND System.Boolean, @MINPWDL System.Double, @Original_MINPWDL System.Double, @MAXPWDL System.Double, @Original_MAXPWDL System.Double, @PWDWARN System.Double, @Original_PWDWARN System.Double, @PWDEXPR System.Double, @Original_PWDEXPR System.Double, @MINPWDD System.Double, @Original_MINPWDD System.Double, @ENFPWDC System.Boolean, @Original_ENFPWDC System.Boolean, @PWDHSTC System.Double, @Original_PWDHSTC System.Double, @ACTRTRL System.Double, @Original_ACTRTRL System.Double, @ACTLOD System.Double, @Original_ACTLOD System.Double, @RLSGBLE System.Boolean, @Original_RLSGBLE System.Boolean, @RLSBLNK System.Boolean, @Original_RLSBLNK System.Boolean, @PLCYOST System.String, @Original_PLCYOST System.String, @PLCYDST System.DateTime, @Original_PLCYDST System.DateTime, @PLCYTST System.DateTime, @Original_PLCYTST System.DateTime) AS UPDATE QXM_MASTER_AUTHENTICATION_POLICY SET ATHEBL=@ATHEBL, USEWND=@USEWND, CUSTPWD=@CUSTPWD, RATHWND=@RATHWND, MINPWDL=@MINPWDL, MAXPWDL=@MAXPWDL, PWDWARN=@PWDWARN, PWDEXPR=@PWDEXPR, MINPWDD=@MINPWDD, ENFPWDC=@ENFPWDC, PWDHSTC=@PWDHSTC, ACTRTRL=@ACTRTRL, ACTLOD=@ACTLOD, RLSGBLE=@RLSGBLE, RLSBLNK=@RLSBLNK, PLCYOST=@PLCYOST, PLCYDST=@PLCYDST, PLCYTST=@PLCYTST WHERE ATHEBL=@Original_ATHEBL and USEWND=@Original_USEWND and CUSTPWD=@Original_CUSTPWD and RATHWND=@Original_RATHWND and MINPWDL=@Original_MINPWDL and MAXPWDL=@Original_MAXPWDL and PWDWARN=@Original_PWDWARN and PWDEXPR=@Original_PWDEXPR and MINPWDD=@Original_MINPWDD and ENFPWDC=@Original_ENFPWDC and PWDHSTC=@Original_PWDHSTC and ACTRTRL=@Original_ACTRTRL and ACTLOD=@Original_ACTLOD and RLSGBLE=@Original_RLSGBLE and RLSBLNK=@Original_RLSBLNK and PLCYOST=@Original_PLCYOST and PLCYDST=@Original_PLCYDST and PLCYTST=@Original_PLCYTST")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" })]
        [StoredProcedureTableName(@"QXM_MASTER_AUTHENTICATION_POLICY")]
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY_UPDATE [!Boolean:ATHEBL:Default:@ATHEBL], [!Boolean:ATHEBL:Original:@Original_ATHEBL], [!Boolean:USEWND:Default:@USEWND], [!Boolean:USEWND:Original:@Original_USEWND], [!Boolean:CUSTPWD:Default:@CUSTPWD], [!Boolean:CUSTPWD:Original:@Original_CUSTPWD], [!Boolean:RATHWND:Default:@RATHWND], [!Boolean:RATHWND:Original:@Original_RATHWND], [!Double:MINPWDL:Default:@MINPWDL], [!Double:MINPWDL:Original:@Original_MINPWDL], [!Double:MAXPWDL:Default:@MAXPWDL], [!Double:MAXPWDL:Original:@Original_MAXPWDL], [!Double:PWDWARN:Default:@PWDWARN], [!Double:PWDWARN:Original:@Original_PWDWARN], [!Double:PWDEXPR:Default:@PWDEXPR], [!Double:PWDEXPR:Original:@Original_PWDEXPR], [!Double:MINPWDD:Default:@MINPWDD], [!Double:MINPWDD:Original:@Original_MINPWDD], [!Boolean:ENFPWDC:Default:@ENFPWDC], [!Boolean:ENFPWDC:Original:@Original_ENFPWDC], [!Double:PWDHSTC:Default:@PWDHSTC], [!Double:PWDHSTC:Original:@Original_PWDHSTC], [!Double:ACTRTRL:Default:@ACTRTRL], [!Double:ACTRTRL:Original:@Original_ACTRTRL], [!Double:ACTLOD:Default:@ACTLOD], [!Double:ACTLOD:Original:@Original_ACTLOD], [!Boolean:RLSGBLE:Default:@RLSGBLE], [!Boolean:RLSGBLE:Original:@Original_RLSGBLE], [!Boolean:RLSBLNK:Default:@RLSBLNK], [!Boolean:RLSBLNK:Original:@Original_RLSBLNK], [!String:PLCYOST:Default:@PLCYOST], [!String:PLCYOST:Original:@Original_PLCYOST], [!DateTime:PLCYDST:Default:@PLCYDST], [!DateTime:PLCYDST:Original:@Original_PLCYDST], [!DateTime:PLCYTST:Default:@PLCYTST], [!DateTime:PLCYTST:Original:@Original_PLCYTST]")]
		public static DataTable QXM_MASTER_AUTHENTICATION_POLICY_UPDATE (bool __paramATHEBL, bool __paramOriginal_ATHEBL, bool __paramUSEWND, bool __paramOriginal_USEWND, bool __paramCUSTPWD, bool __paramOriginal_CUSTPWD, bool __paramRATHWND, bool __paramOriginal_RATHWND, double __paramMINPWDL, double __paramOriginal_MINPWDL, double __paramMAXPWDL, double __paramOriginal_MAXPWDL, double __paramPWDWARN, double __paramOriginal_PWDWARN, double __paramPWDEXPR, double __paramOriginal_PWDEXPR, double __paramMINPWDD, double __paramOriginal_MINPWDD, bool __paramENFPWDC, bool __paramOriginal_ENFPWDC, double __paramPWDHSTC, double __paramOriginal_PWDHSTC, double __paramACTRTRL, double __paramOriginal_ACTRTRL, double __paramACTLOD, double __paramOriginal_ACTLOD, bool __paramRLSGBLE, bool __paramOriginal_RLSGBLE, bool __paramRLSBLNK, bool __paramOriginal_RLSBLNK, string __paramPLCYOST, string __paramOriginal_PLCYOST, object __paramPLCYDST, object __paramOriginal_PLCYDST, object __paramPLCYTST, object __paramOriginal_PLCYTST, IDataBridge dbconnection, out int recordsaffected)
		{
			// Throwing here before recordsaffected is assigned is legal C#, because the method
			// leaves by exception.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// Set first, then overwritten through ExecuteNonQuery's own out argument below.
			recordsaffected = 0;
			
			// columns maps each column name to its new value and is the set written to the row.
			// The originals are not in it; they appear only in parameters.
			Hashtable columns = new Hashtable();
			columns.Add(@"ATHEBL",__paramATHEBL);
			columns.Add(@"USEWND",__paramUSEWND);
			columns.Add(@"CUSTPWD",__paramCUSTPWD);
			columns.Add(@"RATHWND",__paramRATHWND);
			columns.Add(@"MINPWDL",__paramMINPWDL);
			columns.Add(@"MAXPWDL",__paramMAXPWDL);
			columns.Add(@"PWDWARN",__paramPWDWARN);
			columns.Add(@"PWDEXPR",__paramPWDEXPR);
			columns.Add(@"MINPWDD",__paramMINPWDD);
			columns.Add(@"ENFPWDC",__paramENFPWDC);
			columns.Add(@"PWDHSTC",__paramPWDHSTC);
			columns.Add(@"ACTRTRL",__paramACTRTRL);
			columns.Add(@"ACTLOD",__paramACTLOD);
			columns.Add(@"RLSGBLE",__paramRLSGBLE);
			columns.Add(@"RLSBLNK",__paramRLSBLNK);
			columns.Add(@"PLCYOST",__paramPLCYOST);
			// The date arguments are typed object. null and DBNull are passed through untouched:
			// Convert.ToDateTime would turn null into DateTime.MinValue and would throw
			// InvalidCastException on DBNull. Any other value is converted, so a boxed DateTime
			// stays as it is, a parseable string becomes a DateTime, and an unparseable string
			// throws FormatException here, before the bridge is called.
			columns.Add(@"PLCYDST",__paramPLCYDST==null || __paramPLCYDST is DBNull ? __paramPLCYDST : Convert.ToDateTime(__paramPLCYDST));
			// PLCYTST follows the same null, DBNull and conversion rule as PLCYDST.
			columns.Add(@"PLCYTST",__paramPLCYTST==null || __paramPLCYTST is DBNull ? __paramPLCYTST : Convert.ToDateTime(__paramPLCYTST));

			// parameters holds all 36 values under their __param names. The filter string below
			// refers to the __paramOriginal_ keys by name, so renaming a key here needs the same
			// change in that filter.
			Hashtable parameters = new Hashtable();
			parameters.Add(@"__paramATHEBL",__paramATHEBL);
			parameters.Add(@"__paramOriginal_ATHEBL",__paramOriginal_ATHEBL);
			parameters.Add(@"__paramUSEWND",__paramUSEWND);
			parameters.Add(@"__paramOriginal_USEWND",__paramOriginal_USEWND);
			parameters.Add(@"__paramCUSTPWD",__paramCUSTPWD);
			parameters.Add(@"__paramOriginal_CUSTPWD",__paramOriginal_CUSTPWD);
			parameters.Add(@"__paramRATHWND",__paramRATHWND);
			parameters.Add(@"__paramOriginal_RATHWND",__paramOriginal_RATHWND);
			parameters.Add(@"__paramMINPWDL",__paramMINPWDL);
			parameters.Add(@"__paramOriginal_MINPWDL",__paramOriginal_MINPWDL);
			parameters.Add(@"__paramMAXPWDL",__paramMAXPWDL);
			parameters.Add(@"__paramOriginal_MAXPWDL",__paramOriginal_MAXPWDL);
			parameters.Add(@"__paramPWDWARN",__paramPWDWARN);
			parameters.Add(@"__paramOriginal_PWDWARN",__paramOriginal_PWDWARN);
			parameters.Add(@"__paramPWDEXPR",__paramPWDEXPR);
			parameters.Add(@"__paramOriginal_PWDEXPR",__paramOriginal_PWDEXPR);
			parameters.Add(@"__paramMINPWDD",__paramMINPWDD);
			parameters.Add(@"__paramOriginal_MINPWDD",__paramOriginal_MINPWDD);
			parameters.Add(@"__paramENFPWDC",__paramENFPWDC);
			parameters.Add(@"__paramOriginal_ENFPWDC",__paramOriginal_ENFPWDC);
			parameters.Add(@"__paramPWDHSTC",__paramPWDHSTC);
			parameters.Add(@"__paramOriginal_PWDHSTC",__paramOriginal_PWDHSTC);
			parameters.Add(@"__paramACTRTRL",__paramACTRTRL);
			parameters.Add(@"__paramOriginal_ACTRTRL",__paramOriginal_ACTRTRL);
			parameters.Add(@"__paramACTLOD",__paramACTLOD);
			parameters.Add(@"__paramOriginal_ACTLOD",__paramOriginal_ACTLOD);
			parameters.Add(@"__paramRLSGBLE",__paramRLSGBLE);
			parameters.Add(@"__paramOriginal_RLSGBLE",__paramOriginal_RLSGBLE);
			parameters.Add(@"__paramRLSBLNK",__paramRLSBLNK);
			parameters.Add(@"__paramOriginal_RLSBLNK",__paramOriginal_RLSBLNK);
			parameters.Add(@"__paramPLCYOST",__paramPLCYOST);
			parameters.Add(@"__paramOriginal_PLCYOST",__paramOriginal_PLCYOST);
			// The date parameters, new and original, are stored exactly as passed, without the
			// Convert.ToDateTime step applied in columns.
			parameters.Add(@"__paramPLCYDST",__paramPLCYDST);
			parameters.Add(@"__paramOriginal_PLCYDST",__paramOriginal_PLCYDST);
			parameters.Add(@"__paramPLCYTST",__paramPLCYTST);
			parameters.Add(@"__paramOriginal_PLCYTST",__paramOriginal_PLCYTST);

			// Created empty and handed to the bridge to fill. Its column count afterwards decides
			// what the method returns.
			DataTable returntable = new DataTable();
			// The filter ANDs 18 equality tests, one per column against its original, so a row
			// matches only if none of its stored values changed since the caller read them. For
			// example, if MINPWDL was read as 8 and another writer has since stored 10, the test
			// MINPWDL = 8 fails and that row is not matched. The doubles are compared for exact
			// equality, so originals must be passed back exactly as read.
			dbconnection.ExecuteNonQuery(@"QXM_MASTER_AUTHENTICATION_POLICY", @" ATHEBL = __paramOriginal_ATHEBL   AND   USEWND = __paramOriginal_USEWND   AND   CUSTPWD = __paramOriginal_CUSTPWD   AND   RATHWND = __paramOriginal_RATHWND   AND   MINPWDL = __paramOriginal_MINPWDL   AND   MAXPWDL = __paramOriginal_MAXPWDL   AND   PWDWARN = __paramOriginal_PWDWARN   AND   PWDEXPR = __paramOriginal_PWDEXPR   AND   MINPWDD = __paramOriginal_MINPWDD   AND   ENFPWDC = __paramOriginal_ENFPWDC   AND   PWDHSTC = __paramOriginal_PWDHSTC   AND   ACTRTRL = __paramOriginal_ACTRTRL   AND   ACTLOD = __paramOriginal_ACTLOD   AND   RLSGBLE = __paramOriginal_RLSGBLE   AND   RLSBLNK = __paramOriginal_RLSBLNK   AND   PLCYOST = __paramOriginal_PLCYOST   AND   PLCYDST = __paramOriginal_PLCYDST   AND   PLCYTST = __paramOriginal_PLCYTST ", parameters, columns, QueryType.Update, returntable, out recordsaffected);
			
			// A returntable without columns yields null rather than an empty table, so callers
			// must check for null before reading the result.
			if (returntable.Columns.Count > 0)
			{
				return returntable;
			}
			return null;
		}

		/// <summary>
		/// Adds one row from 18 values. Unlike the update there are no originals, so both columns
		/// and parameters hold exactly 18 entries, one per column.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY_INSERT [!Boolean:ATHEBL:Default:@ATHEBL], [!Boolean:USEWND:Default:@USEWND], [!Boolean:CUSTPWD:Default:@CUSTPWD], [!Boolean:RATHWND:Default:@RATHWND], [!Double:MINPWDL:Default:@MINPWDL], [!Double:MAXPWDL:Default:@MAXPWDL], [!Double:PWDWARN:Default:@PWDWARN], [!Double:PWDEXPR:Default:@PWDEXPR], [!Double:MINPWDD:Default:@MINPWDD], [!Boolean:ENFPWDC:Default:@ENFPWDC], [!Double:PWDHSTC:Default:@PWDHSTC], [!Double:ACTRTRL:Default:@ACTRTRL], [!Double:ACTLOD:Default:@ACTLOD], [!Boolean:RLSGBLE:Default:@RLSGBLE], [!Boolean:RLSBLNK:Default:@RLSBLNK], [!String:PLCYOST:Default:@PLCYOST], [!DateTime:PLCYDST:Default:@PLCYDST], [!DateTime:PLCYTST:Default:@PLCYTST]")]
		[StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" }, new string[] { @"QXM_MASTER_AUTHENTICATION_POLICY" })]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY_INSERT (@ATHEBL System.Boolean, @USEWND System.Boolean, @CUSTPWD System.Boolean, @RATHWND System.Boolean, @MINPWDL System.Double, @MAXPWDL System.Double, @PWDWARN System.Double, @PWDEXPR System.Double, @MINPWDD System.Double, @ENFPWDC System.Boolean, @PWDHSTC System.Double, @ACTRTRL System.Double, @ACTLOD System.Double, @RLSGBLE System.Boolean, @RLSBLNK System.Boolean, @PLCYOST System.String, @PLCYDST System.DateTime, @PLCYTST System.DateTime) AS INSERT INTO QXM_MASTER_AUTHENTICATION_POLICY (ATHEBL, USEWND, CUSTPWD, RATHWND, MINPWDL, MAXPWDL, PWDWARN, PWDEXPR, MINPWDD, ENFPWDC, PWDHSTC, ACTRTRL, ACTLOD, RLSGBLE, RLSBLNK, PLCYOST, PLCYDST, PLCYTST) VALUES(@ATHEBL, @USEWND, @CUSTPWD, @RATHWND, @MINPWDL, @MAXPWDL, @PWDWARN, @PWDEXPR, @MINPWDD, @ENFPWDC, @PWDHSTC, @ACTRTRL, @ACTLOD, @RLSGBLE, @RLSBLNK, @PLCYOST, @PLCYDST, @PLCYTST)" )]
		[StoredProcedureTableName(@"QXM_MASTER_AUTHENTICATION_POLICY")]
		public static DataTable QXM_MASTER_AUTHENTICATION_POLICY_INSERT (bool __paramATHEBL, bool __paramUSEWND, bool __paramCUSTPWD, bool __paramRATHWND, double __paramMINPWDL, double __paramMAXPWDL, double __paramPWDWARN, double __paramPWDEXPR, double __paramMINPWDD, bool __paramENFPWDC, double __paramPWDHSTC, double __paramACTRTRL, double __paramACTLOD, bool __paramRLSGBLE, bool __paramRLSBLNK, string __paramPLCYOST, object __paramPLCYDST, object __paramPLCYTST, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same null-bridge check; nothing is built or sent when it fails.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			// Overwritten by the out argument of ExecuteNonQuery below.
			recordsaffected = 0;
			
			// Column names map to the values for the new row, in the same order as the INSERT
			// column list in the query attribute.
			Hashtable columns = new Hashtable();
			columns.Add(@"ATHEBL",__paramATHEBL);
			columns.Add(@"USEWND",__paramUSEWND);
			columns.Add(@"CUSTPWD",__paramCUSTPWD);
			columns.Add(@"RATHWND",__paramRATHWND);
			columns.Add(@"MINPWDL",__paramMINPWDL);
			columns.Add(@"MAXPWDL",__paramMAXPWDL);
			columns.Add(@"PWDWARN",__paramPWDWARN);
			columns.Add(@"PWDEXPR",__paramPWDEXPR);
			columns.Add(@"MINPWDD",__paramMINPWDD);
			columns.Add(@"ENFPWDC",__paramENFPWDC);
			columns.Add(@"PWDHSTC",__paramPWDHSTC);
			columns.Add(@"ACTRTRL",__paramACTRTRL);
			columns.Add(@"ACTLOD",__paramACTLOD);
			columns.Add(@"RLSGBLE",__paramRLSGBLE);
			columns.Add(@"RLSBLNK",__paramRLSBLNK);
			columns.Add(@"PLCYOST",__paramPLCYOST);
			// Same date handling as the update: null and DBNull pass through, and other values go
			// through Convert.ToDateTime, which throws on unparseable input.
			columns.Add(@"PLCYDST",__paramPLCYDST==null || __paramPLCYDST is DBNull ? __paramPLCYDST : Convert.ToDateTime(__paramPLCYDST));
			columns.Add(@"PLCYTST",__paramPLCYTST==null || __paramPLCYTST is DBNull ? __paramPLCYTST : Convert.ToDateTime(__paramPLCYTST));

			// One entry per column under its __param name, mirroring the parameter list of the
			// procedure's call string.
			Hashtable parameters = new Hashtable();
			parameters.Add(@"__paramATHEBL",__paramATHEBL);
			parameters.Add(@"__paramUSEWND",__paramUSEWND);
			parameters.Add(@"__paramCUSTPWD",__paramCUSTPWD);
			parameters.Add(@"__paramRATHWND",__paramRATHWND);
			parameters.Add(@"__paramMINPWDL",__paramMINPWDL);
			parameters.Add(@"__paramMAXPWDL",__paramMAXPWDL);
			parameters.Add(@"__paramPWDWARN",__paramPWDWARN);
			parameters.Add(@"__paramPWDEXPR",__paramPWDEXPR);
			parameters.Add(@"__paramMINPWDD",__paramMINPWDD);
			parameters.Add(@"__paramENFPWDC",__paramENFPWDC);
			parameters.Add(@"__paramPWDHSTC",__paramPWDHSTC);
			parameters.Add(@"__paramACTRTRL",__paramACTRTRL);
			parameters.Add(@"__paramACTLOD",__paramACTLOD);
			parameters.Add(@"__paramRLSGBLE",__paramRLSGBLE);
			parameters.Add(@"__paramRLSBLNK",__paramRLSBLNK);
			parameters.Add(@"__paramPLCYOST",__paramPLCYOST);
			parameters.Add(@"__paramPLCYDST",__paramPLCYDST);
			parameters.Add(@"__paramPLCYTST",__paramPLCYTST);

			DataTable returntable = new DataTable();
			// An empty filter goes with QueryType.Insert, since there is no existing row to match.
			// The row's content comes from columns, and recordsaffected takes the bridge's out
			// count.
			dbconnection.ExecuteNonQuery(@"QXM_MASTER_AUTHENTICATION_POLICY", @"", parameters, columns, QueryType.Insert, returntable, out recordsaffected);
			
			// As in the update, the method returns null when the bridge leaves returntable without
			// columns.
			if (returntable.Columns.Count > 0)
			{
				return returntable;
			}
			return null;
		}
#endregion
	}
}
