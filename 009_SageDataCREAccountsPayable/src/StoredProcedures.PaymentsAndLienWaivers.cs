/*
 * Wraps fixed accounts payable queries as static calls on an IDataBridge, covering the
 * processing-control counters, credit card payments, electronic payments and lien waivers. The
 * read methods fill hashtables of filter values, call ExecuteScan, wrap the returned table in a
 * new DataSet and report its row count through recordsaffected. The update and insert methods map
 * columns to new values, call ExecuteNonQuery with an empty DataTable that the bridge may fill,
 * and return that table only if it gained columns. Each method throws StoredProcedureException on
 * a null connection before doing anything else. The lien waiver methods first resolve their
 * run-time table name with GetTableName.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.AccountsPayable
{
	public partial class StoredProcedures
	{
		
		
		/// <summary>
		/// Reads the LASTPMT column from the processing-control table with no filter, so every row
		/// that ExecuteScan returns comes back. recordsaffected ends as the row count, for example
		/// 1 when the table holds a single control row.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spLastPaymentId ")]
		[StoredProcedureAliasInformation(new string[] {"LASTPMT"}, new string[] {"LASTPMT"},
		new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"})]
		[StoredProcedureColumns(new string[] {"LASTPMT"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastPaymentId () AS SELECT LASTPMT FROM APM_MASTER_AP_PROCESSING_CONTROLS")]
		[StoredProcedureTableName("APM_MASTER_AP_PROCESSING_CONTROLS")]
		public static DataSet spLastPaymentId( IDataBridge dbconnection, out int recordsaffected )
		{
			// The check comes before anything else, so a null bridge never reaches ExecuteScan;
			// because the method throws, the out parameter does not need a value on that path.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			// The alias list holds only LASTPMT, matching the single column named in the
			// StoredProcedureColumns attribute, so the scan is asked for that one column.
			StringCollection aliasList = new StringCollection();
					aliasList.Add("LASTPMT");
			// The where, column and limit tables stay empty because this query has no condition or
			// limit, but ExecuteScan still takes all three.
			System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
			System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			// The empty filter string and LockAction.None make this a plain, unfiltered read with
			// no lock requested.
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_AP_PROCESSING_CONTROLS","",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				// An empty sort expression clears any ordering on the default view, so rows are
				// seen in the order the bridge returned them.
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		
		/// <summary>
		/// Writes a new LASTPMT value. The update has no condition, so it applies to every row of
		/// the processing-control table.
		/// </summary>
		[StoredProcedureTableName("APM_MASTER_AP_PROCESSING_CONTROLS")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {},
		new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spLastPaymentId_UPDATE [!Double:LASTPMT:Default:@LASTPMT]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastPaymentId_UPDATE (@LASTPMT System.Double) AS UPDATE APM_MASTER_AP_PROCESSING_CONTROLS SET LASTPMT=@LASTPMT")]
		public static DataTable spLastPaymentId_UPDATE( double __paramLASTPMT, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// so no rows are affected to start with
			recordsaffected = 0;
					// columnsAndValues maps each column to be set to its new value. Here it holds
					// one entry, LASTPMT, boxed as a double.
					System.Collections.Hashtable columnsAndValues = new System.Collections.Hashtable();
			columnsAndValues.Add("LASTPMT", (double)__paramLASTPMT);
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			// The parameter is also stored under its __param name, the same key shape that the
			// filtered reads use in their filter text, even though this update passes an empty
			// filter.
			whereConditionData.Add(@"__paramLASTPMT",__paramLASTPMT);
			// The table starts with no columns. The Columns.Count test below relies on this to
			// tell whether the bridge put anything into it.
			DataTable returnedTable = new DataTable();
			// ExecuteNonQuery sets recordsaffected through its own out parameter, replacing the
			// zero assigned above.
			dbconnection.ExecuteNonQuery(@"APM_MASTER_AP_PROCESSING_CONTROLS","",whereConditionData,columnsAndValues,QueryType.Update, returnedTable, out recordsaffected);
			// Callers get null rather than an empty table when the bridge added no columns, so
			// they must check the result before using it.
			if (returnedTable.Columns.Count > 0)
			{
				return returnedTable;
			}
			else
			{
				return null;
			}
		}
		
		
		/// <summary>
		/// The same unfiltered single-column read as spLastPaymentId, here for the LASTLW column.
		/// It returns a DataSet whose first table is the scan result.
		/// </summary>
		[StoredProcedureColumns(new string[] {"LASTLW"})]
		[StoredProcedureTableName("APM_MASTER_AP_PROCESSING_CONTROLS")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spLastLienWaiverId ")]
		[StoredProcedureAliasInformation(new string[] {"LASTLW"}, new string[] {"LASTLW"},
		new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastLienWaiverId () AS SELECT LASTLW FROM APM_MASTER_AP_PROCESSING_CONTROLS")]
		public static DataSet spLastLienWaiverId( IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			StringCollection aliasList = new StringCollection();
					// LASTLW is the only alias, so only that column is requested from the control
					// table.
					aliasList.Add("LASTLW");
			System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
			System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			// The control table has no filter here either, so recordsaffected below counts every
			// row returned.
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_AP_PROCESSING_CONTROLS","",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		
		/// <summary>
		/// Sets LASTLW on every row of the processing-control table. The steps match
		/// spLastPaymentId_UPDATE, including the null result when the bridge adds no columns.
		/// </summary>
		[StoredProcedureTableName("APM_MASTER_AP_PROCESSING_CONTROLS")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastLienWaiverId_UPDATE (@LASTLW System.Double) AS UPDATE APM_MASTER_AP_PROCESSING_CONTROLS SET LASTLW=@LASTLW")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spLastLienWaiverId_UPDATE [!Double:LASTLW:Default:@LASTLW]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {},
		new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {"APM_MASTER_AP_PROCESSING_CONTROLS"})]
		public static DataTable spLastLienWaiverId_UPDATE( double __paramLASTLW, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// so no rows are affected to start with
			recordsaffected = 0;
					System.Collections.Hashtable columnsAndValues = new System.Collections.Hashtable();
			// The double parameter is boxed into the column map under the column name LASTLW, not
			// the parameter name.
			columnsAndValues.Add("LASTLW", (double)__paramLASTLW);
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			whereConditionData.Add(@"__paramLASTLW",__paramLASTLW);
			DataTable returnedTable = new DataTable();
			// recordsaffected comes from the bridge, so it reflects the rows that ExecuteNonQuery
			// reports updating.
			dbconnection.ExecuteNonQuery(@"APM_MASTER_AP_PROCESSING_CONTROLS","",whereConditionData,columnsAndValues,QueryType.Update, returnedTable, out recordsaffected);
			if (returnedTable.Columns.Count > 0)
			{
				return returnedTable;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns all columns of credit card payments whose CPCCID equals the given value. The
		/// _RNF_ = 0,1 term from the original query is passed into the filter text unchanged.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPaymentByCardId [!Double:CPCCID:Default:@CPCCID]")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"},
		new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		[StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPaymentByCardId(@CPCCID System.Double) AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT WHERE   _RNF_=0,1 AND CPCCID=@CPCCID")]
		public static DataSet spGetCreditCardPaymentByCardId( double __paramCPCCID, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			// The alias list stays empty here; all columns are asked for, as the
			// StoredProcedureColumns attribute with "*" records.
			StringCollection aliasList = new StringCollection();
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			// The key is spelled like the __paramCPCCID token in the filter string below. Keep the
			// two in step when renaming, because the hashtable is what supplies the value for that
			// token.
			whereConditionData.Add(@"__paramCPCCID",__paramCPCCID);
					System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
					System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			// The filter string is written with spaced operators, and its parameter tokens match
			// the whereConditionData keys added above.
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_CREDIT_CARD_PAYMENT"," _RNF_ = 0,1   AND   CPCCID = __paramCPCCID ",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		/// <summary>
		/// Narrows the card-id lookup to payments whose CPREF also matches. Both conditions are
		/// joined with AND, and this query has no _RNF_ term.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCreditCardPaymentByCardIdAndReference [!Double:CPCCID:Default:@CPCCID], [!String:CPREF:Default:@CPREF]")]
		[StoredProcedureTableName("APM_MASTER_CREDIT_CARD_PAYMENT")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"},
		new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"}, new string[] {"APM_MASTER_CREDIT_CARD_PAYMENT"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCreditCardPaymentByCardIdAndReference(@CPCCID System.Double, @CPREF System.String) AS SELECT * FROM APM_MASTER_CREDIT_CARD_PAYMENT WHERE   CPCCID=@CPCCID AND CPREF=@CPREF")]
		[StoredProcedureColumns(new string[] {"*"})]
		public static DataSet spGetCreditCardPaymentByCardIdAndReference( double __paramCPCCID, string __paramCPREF, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			StringCollection aliasList = new StringCollection();
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			whereConditionData.Add(@"__paramCPCCID",__paramCPCCID);
			// Hashtable accepts a null value, so a null reference string reaches the bridge as
			// null rather than failing here. Only a null key would throw.
			whereConditionData.Add(@"__paramCPREF",__paramCPREF);
					System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
					System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			// Each token in the filter text has a matching key in whereConditionData:
			// __paramCPCCID and __paramCPREF.
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_CREDIT_CARD_PAYMENT"," CPCCID = __paramCPCCID   AND   CPREF = __paramCPREF ",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		/// <summary>
		/// Returns all columns of electronic payment rows whose EPBANK and EPREF both equal the
		/// given strings.
		/// </summary>
		[StoredProcedureTableName("APM_MASTER_ELECTRONIC_PAYMENT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetEftPaymentByBankAndReference(@EPBANK System.String, @EPREF System.String) AS SELECT * FROM APM_MASTER_ELECTRONIC_PAYMENT WHERE   EPBANK=@EPBANK AND EPREF=@EPREF")]
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"},
		new string[] {"APM_MASTER_ELECTRONIC_PAYMENT"}, new string[] {"APM_MASTER_ELECTRONIC_PAYMENT"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetEftPaymentByBankAndReference [!String:EPBANK:Default:@EPBANK], [!String:EPREF:Default:@EPREF]")]
		public static DataSet spGetEftPaymentByBankAndReference( string __paramEPBANK, string __paramEPREF, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			StringCollection aliasList = new StringCollection();
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			// Both keys must match the tokens in the filter string passed to ExecuteScan below.
			whereConditionData.Add(@"__paramEPBANK",__paramEPBANK);
			whereConditionData.Add(@"__paramEPREF",__paramEPREF);
					System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
					System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_ELECTRONIC_PAYMENT"," EPBANK = __paramEPBANK   AND   EPREF = __paramEPREF ",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		/// <summary>
		/// Returns every electronic payment row with all columns. No filter or limit is applied, so
		/// recordsaffected equals the full row count the bridge returns.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureTableName("APM_MASTER_ELECTRONIC_PAYMENT")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetEftPayments() AS SELECT * FROM APM_MASTER_ELECTRONIC_PAYMENT")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"},
		new string[] {"APM_MASTER_ELECTRONIC_PAYMENT"}, new string[] {"APM_MASTER_ELECTRONIC_PAYMENT"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetEftPayments ")]
		public static DataSet spGetEftPayments( IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			StringCollection aliasList = new StringCollection();
					// All three hashtables are empty because the query has no parameters.
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
					System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
					System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			returnedTable = dbconnection.ExecuteScan(@"APM_MASTER_ELECTRONIC_PAYMENT","",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		/// <summary>
		/// Reads every column of a lien waiver table whose name is chosen at run time from the
		/// APLCurrentFile argument. The StoredProcedureTableName attribute lists
		/// APL_CURRENT_LIEN_WAIVER and LIEN_WAIVER as the names for that placeholder.
		/// </summary>
		[StoredProcedureColumns(new string[] {"*"})]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"},
		new string[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new string[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"})]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentLienWaivers (@APLCurrentFile String, @NonStandardFileLocation String) AS SELECT * FROM @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCurrentLienWaivers [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation]")]
		public static DataSet spGetCurrentLienWaivers( string __paramAPLCurrentFile, string __paramNonStandardFileLocation, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet results = new DataSet();
			StringCollection aliasList = new StringCollection();
			// GetTableName resolves the caller's file name against the base name LIEN_WAIVER. The
			// result overwrites the parameter, so the resolved name, not the raw argument, goes
			// into whereConditionData.
			__paramAPLCurrentFile = dbconnection.GetTableName(
				__paramAPLCurrentFile,
				@"LIEN_WAIVER");
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			whereConditionData.Add(@"__paramAPLCurrentFile",__paramAPLCurrentFile);
			// NonStandardFileLocation is used only here, as an entry in the hashtable handed to
			// the bridge.
			whereConditionData.Add(@"__paramNonStandardFileLocation",__paramNonStandardFileLocation);
					System.Collections.Hashtable columnsData  = new System.Collections.Hashtable();
					System.Collections.Hashtable limitsData  = new System.Collections.Hashtable();
			// so no rows are affected to start with
			recordsaffected = 0;
			DataTable returnedTable = null;
			// The table argument is the literal token __paramAPLCurrentFile, not the variable. The
			// resolved name reaches the bridge through the whereConditionData entry with that same
			// key.
			returnedTable = dbconnection.ExecuteScan(@"__paramAPLCurrentFile","",whereConditionData,columnsData,aliasList,limitsData,LockAction.None,"");
			results.Tables.Add(returnedTable);
			if (returnedTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
		
		/// <summary>
		/// Inserts one lien waiver row into the run-time-resolved table, setting the 19 columns
		/// from LJOB through LTSTMP. It returns the bridge-filled table, or null when that table
		/// has no columns.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.AccountsPayable.StoredProcedures;spGetCurrentLienWaivers_INSERT [!String:APLCurrentFile:Default:@APLCurrentFile], [!String:NonStandardFileLocation:Default:@NonStandardFileLocation], [!String:LJOB:Default:@LJOB], [!String:LVENDOR:Default:@LVENDOR], [!String:LCNTRCT:Default:@LCNTRCT], [!Double:LPMTID:Default:@LPMTID], [!Boolean:LPRNTD:Default:@LPRNTD], [!Int16:LPTYPE:Default:@LPTYPE], [!String:LBANK:Default:@LBANK], [!UInt32:LCHECK:Default:@LCHECK], [!Double:LCCID:Default:@LCCID], [!String:LCPREF:Default:@LCPREF], [!String:LEPREF:Default:@LEPREF], [!Double:LAMT:Default:@LAMT], [!DateTime:LDTISSD:Default:@LDTISSD], [!DateTime:LRTNDT:Default:@LRTNDT], [!Int16:LTYPE:Default:@LTYPE], [!Double:LWID:Default:@LWID], [!String:LOSTMP:Default:@LOSTMP], [!DateTime:LDSTMP:Default:@LDSTMP], [!DateTime:LTSTMP:Default:@LTSTMP]")]
		[StoredProcedureAliasInformation(new string[] {}, new string[] {},
		new string[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"}, new string[] {"__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>"})]
		[StoredProcedureTableName("__paramAPLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER>")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentLienWaivers_INSERT (@APLCurrentFile String, @NonStandardFileLocation String, @LJOB System.String, @LVENDOR System.String, @LCNTRCT System.String, @LPMTID System.Double, @LPRNTD System.Boolean, @LPTYPE System.Int16, @LBANK System.String, @LCHECK System.UInt32, @LCCID System.Double, @LCPREF System.String, @LEPREF System.String, @LAMT System.Double, @LDTISSD System.DateTime, @LRTNDT System.DateTime, @LTYPE System.Int16, @LWID System.Double, @LOSTMP System.String, @LDSTMP System.DateTime, @LTSTMP System.DateTime) AS INSERT INTO @APLCurrentFile<APL_CURRENT_LIEN_WAIVER|LIEN_WAIVER> (LJOB, LVENDOR, LCNTRCT, LPMTID, LPRNTD, LPTYPE, LBANK, LCHECK, LCCID, LCPREF, LEPREF, LAMT, LDTISSD, LRTNDT, LTYPE, LWID, LOSTMP, LDSTMP, LTSTMP) VALUES(@LJOB, @LVENDOR, @LCNTRCT, @LPMTID, @LPRNTD, @LPTYPE, @LBANK, @LCHECK, @LCCID, @LCPREF, @LEPREF, @LAMT, @LDTISSD, @LRTNDT, @LTYPE, @LWID, @LOSTMP, @LDSTMP, @LTSTMP)")]
		public static DataTable spGetCurrentLienWaivers_INSERT( string __paramAPLCurrentFile, string __paramNonStandardFileLocation, string __paramLJOB, string __paramLVENDOR, string __paramLCNTRCT, double __paramLPMTID, bool __paramLPRNTD, short __paramLPTYPE, string __paramLBANK, uint __paramLCHECK, double __paramLCCID, string __paramLCPREF, string __paramLEPREF, double __paramLAMT, object __paramLDTISSD, object __paramLRTNDT, short __paramLTYPE, double __paramLWID, string __paramLOSTMP, object __paramLDSTMP, object __paramLTSTMP, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// so no rows are affected to start with
			recordsaffected = 0;
					System.Collections.Hashtable columnsAndValues = new System.Collections.Hashtable();
			// Column names here are the plain table columns, while whereConditionData below uses
			// the __param-prefixed names for the same values.
			columnsAndValues.Add("LJOB", __paramLJOB);
			columnsAndValues.Add("LVENDOR", __paramLVENDOR);
			columnsAndValues.Add("LCNTRCT", __paramLCNTRCT);
			// The double parameters are boxed as double. LPTYPE and LTYPE stay short and LCHECK
			// stays uint, keeping the types declared in the call string.
			columnsAndValues.Add("LPMTID", (double)__paramLPMTID);
			columnsAndValues.Add("LPRNTD", __paramLPRNTD);
			columnsAndValues.Add("LPTYPE", __paramLPTYPE);
			columnsAndValues.Add("LBANK", __paramLBANK);
			columnsAndValues.Add("LCHECK", __paramLCHECK);
			columnsAndValues.Add("LCCID", (double)__paramLCCID);
			columnsAndValues.Add("LCPREF", __paramLCPREF);
			columnsAndValues.Add("LEPREF", __paramLEPREF);
			columnsAndValues.Add("LAMT", (double)__paramLAMT);
			// The four date parameters are typed object so a caller can pass null or DBNull, which
			// are stored unchanged. Any other value goes through Convert.ToDateTime, so an
			// unparsable string throws FormatException before the bridge is called.
			columnsAndValues.Add("LDTISSD", (__paramLDTISSD==null || __paramLDTISSD is System.DBNull?__paramLDTISSD:Convert.ToDateTime(__paramLDTISSD)));
			columnsAndValues.Add("LRTNDT", (__paramLRTNDT==null || __paramLRTNDT is System.DBNull?__paramLRTNDT:Convert.ToDateTime(__paramLRTNDT)));
			columnsAndValues.Add("LTYPE", __paramLTYPE);
			columnsAndValues.Add("LWID", (double)__paramLWID);
			columnsAndValues.Add("LOSTMP", __paramLOSTMP);
			columnsAndValues.Add("LDSTMP", (__paramLDSTMP==null || __paramLDSTMP is System.DBNull?__paramLDSTMP:Convert.ToDateTime(__paramLDSTMP)));
			columnsAndValues.Add("LTSTMP", (__paramLTSTMP==null || __paramLTSTMP is System.DBNull?__paramLTSTMP:Convert.ToDateTime(__paramLTSTMP)));
			// The table name is resolved after the column map is built and before the where data,
			// so the hashtable entry below holds the resolved name.
			__paramAPLCurrentFile = dbconnection.GetTableName(
				__paramAPLCurrentFile,
				@"LIEN_WAIVER");
					// Every parameter is also copied here under its __param name. The dates go in
					// as the caller passed them, not as the converted DateTime values placed in
					// columnsAndValues.
					System.Collections.Hashtable whereConditionData = new System.Collections.Hashtable();
			whereConditionData.Add(@"__paramAPLCurrentFile",__paramAPLCurrentFile);
			whereConditionData.Add(@"__paramNonStandardFileLocation",__paramNonStandardFileLocation);
			whereConditionData.Add(@"__paramLJOB",__paramLJOB);
			whereConditionData.Add(@"__paramLVENDOR",__paramLVENDOR);
			whereConditionData.Add(@"__paramLCNTRCT",__paramLCNTRCT);
			whereConditionData.Add(@"__paramLPMTID",__paramLPMTID);
			whereConditionData.Add(@"__paramLPRNTD",__paramLPRNTD);
			whereConditionData.Add(@"__paramLPTYPE",__paramLPTYPE);
			whereConditionData.Add(@"__paramLBANK",__paramLBANK);
			whereConditionData.Add(@"__paramLCHECK",__paramLCHECK);
			whereConditionData.Add(@"__paramLCCID",__paramLCCID);
			whereConditionData.Add(@"__paramLCPREF",__paramLCPREF);
			whereConditionData.Add(@"__paramLEPREF",__paramLEPREF);
			whereConditionData.Add(@"__paramLAMT",__paramLAMT);
			whereConditionData.Add(@"__paramLDTISSD",__paramLDTISSD);
			whereConditionData.Add(@"__paramLRTNDT",__paramLRTNDT);
			whereConditionData.Add(@"__paramLTYPE",__paramLTYPE);
			whereConditionData.Add(@"__paramLWID",__paramLWID);
			whereConditionData.Add(@"__paramLOSTMP",__paramLOSTMP);
			whereConditionData.Add(@"__paramLDSTMP",__paramLDSTMP);
			whereConditionData.Add(@"__paramLTSTMP",__paramLTSTMP);
			DataTable returnedTable = new DataTable();
			// QueryType.Insert with an empty filter string adds a row rather than matching
			// existing ones. The table argument is again the placeholder token whose resolved
			// value is in whereConditionData.
			dbconnection.ExecuteNonQuery(@"__paramAPLCurrentFile","",whereConditionData,columnsAndValues,QueryType.Insert, returnedTable, out recordsaffected);
			// The insert result follows the same rule as the updates: a table comes back only when
			// the bridge added columns to it, otherwise null.
			if (returnedTable.Columns.Count > 0)
			{
				return returnedTable;
			}
			else
			{
				return null;
			}
		}
		
	}
}
