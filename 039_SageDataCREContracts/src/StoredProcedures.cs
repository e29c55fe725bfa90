/*
 * Static methods that act as named stored procedures over CNS_SETTINGS_CN_SETTINGS,
 * CNC_ACTIVE_CONTRACT, CNC_ACTIVE_CONTRACT_ITEM and the two CNA derived tables, all run through an
 * IDataBridge. Most read methods build a column list and a parameter map, then call ExecuteScan
 * with a filter whose placeholders are keys of that map. They wrap the returned table in a new
 * DataSet and report its row count through the out argument. Each write method fills one map of
 * column values to store and one alias map holding every parameter, then calls ExecuteNonQuery for
 * an update or an insert. Attributes on each method record the table, columns, call string and
 * query text it implements, and the three create methods make files through the bridge.
 */
namespace Sage.Data.CRE.Contracts
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;

    /// <summary>
    /// Holds only static methods and no fields, so nothing read or written by one call is kept here
    /// for the next; each call works only on its arguments and the bridge it is given.
    /// </summary>
    public class StoredProcedures
    {

        /// <summary>
        /// Reads SYED and SMONTH from every row of the settings table, with no parameter and no
        /// filter. The column names in these attributes match the ones added to the column list
        /// below, so a change to one list should be made in the other as well.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "SYED",
            "SMONTH"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNS_SETTINGS_CN_SETTINGS")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNAccountingPeriods ")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "SYED",
            "SMONTH"}, new System.String[] {
            "SYED",
            "SMONTH"}, new System.String[] {
            "CNS_SETTINGS_CN_SETTINGS"}, new System.String[] {
            "CNS_SETTINGS_CN_SETTINGS"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNAccountingPeriods() AS SELECT SYED, SMONTH FROM   CNS_SETTIN" +
        "GS_CN_SETTINGS")]
        public static System.Data.DataSet spCNAccountingPeriods(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// A null bridge is rejected before any object is built, so the caller gets the
			// exception and no DataSet; every method in this class opens with the same check.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			// The scan receives the columns in this order, SYED then SMONTH.
			StringCollection columns = new StringCollection();
			columns.Add("SYED");
			columns.Add("SMONTH");


			// With no parameters these maps are passed empty; there is no filter text for an alias
			// to feed.
			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			Hashtable alias = new Hashtable();
			
			// Stays 0 unless the bridge returns a table, in which case it is replaced by the row
			// count below.
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// The empty filter string matches the query text, which has no WHERE clause, and
			// LockAction.None reads without asking for a lock.
			dt = dbconnection.ExecuteScan("CNS_SETTINGS_CN_SETTINGS", "", types, sort, columns, alias, Sage.Data.CRE.LockAction.None, "");
			
			// The scanned table becomes Tables[0] of the new DataSet, which is why the lines below
			// index position 0 instead of using dt.
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				// Setting the default view's sort to an empty string leaves DefaultView in the row
				// order the scan produced.
				ds.Tables[0].DefaultView.Sort = "";
				// The out count is the number of rows read; a settings table holding a single row
				// reports 1.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			// An empty result is a DataSet whose first table has zero rows, not a null return.
			return ds;
        }

        /// <summary>
        /// Writes SYED and SMONTH on every row of the settings table, since the query text has no
        /// WHERE and the filter passed below is empty. The call string lists the parameters in the
        /// same order as the C# signature, SYED first and SMONTH second.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNAccountingPeriods_UPDATE(@SYED DateTime, @SMONTH UInt16) AS " +
        "UPDATE CNS_SETTINGS_CN_SETTINGS SET SYED=@SYED, SMONTH=@SMONTH")]
        [Sage.Data.CRE.StoredProcedureTableName("CNS_SETTINGS_CN_SETTINGS")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNAccountingPeriods_UPDATE [!DateTime:SYED:Default:@SYED], [!" +
        "UInt16:SMONTH:Default:@SMONTH]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNS_SETTINGS_CN_SETTINGS"}, new System.String[] {
            "CNS_SETTINGS_CN_SETTINGS"})]
        public static System.Data.DataTable spCNAccountingPeriods_UPDATE(System.Object __paramSYED, System.UInt16 __paramSMONTH, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Same null-bridge rejection as the read methods; nothing is written when it fires.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			// ExecuteNonQuery overwrites this through its own out argument, so the 0 is what
			// remains only if that call sets nothing else.
			recordsaffected = 0;
						
			Hashtable columns = new Hashtable();
			// null and DBNull are stored unchanged so the date can be cleared. Any other value
			// goes through Convert.ToDateTime, which keeps a DateTime as it is, parses a string
			// with the current culture, and throws FormatException or InvalidCastException for
			// input it cannot convert.
			columns.Add("SYED", (__paramSYED == null || __paramSYED is System.DBNull) ? __paramSYED : System.Convert.ToDateTime(__paramSYED));
			// The unsigned month is cast to Int16 before it is stored. In the default unchecked
			// context a value such as 12 stays 12, while a value above 32767 wraps to a negative
			// number.
			columns.Add("SMONTH", (System.Int16)__paramSMONTH);
			

			// Alias keys are the C# parameter names with their __param prefix and hold the raw
			// arguments as passed; the converted date and the Int16 month live only in the columns
			// map.
			Hashtable alias = new Hashtable();
			alias.Add("__paramSYED", __paramSYED);
			alias.Add("__paramSMONTH", __paramSMONTH);

			// An empty table is handed to the bridge so it can put any result into it; whether it
			// gains columns decides the return value below.
			DataTable dt = new DataTable();
			
			// QueryType.Update takes the new values from the columns map, and the empty filter
			// matches the unfiltered UPDATE in the query text.
			dbconnection.ExecuteNonQuery("CNS_SETTINGS_CN_SETTINGS", "", alias, columns, Sage.Data.CRE.QueryType.Update, dt, out recordsaffected);

			// A table the bridge left without columns is returned as null, so callers must expect
			// null even after an update that ran.
			if (dt.Columns.Count > 0)
				return dt;
			else
                return null;
        }

        /// <summary>
        /// Reads the seven header columns of the contract whose CCC equals the contract argument,
        /// from CNC_ACTIVE_CONTRACT.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "CCC",
            "CCDESC",
            "CCTYPE",
            "CCSTAT",
            "CCCOMET",
            "CCBLWV",
            "CCPREFX"})]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractByContractID [!String:contract:Default:@contract]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "CCC",
            "CCDESC",
            "CCTYPE",
            "CCSTAT",
            "CCCOMET",
            "CCBLWV",
            "CCPREFX"}, new System.String[] {
            "CCC",
            "CCDESC",
            "CCTYPE",
            "CCSTAT",
            "CCCOMET",
            "CCBLWV",
            "CCPREFX"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractByContractID(@contract String) AS SELECT  CCC, CCDESC" +
        ", CCTYPE, CCSTAT, CCCOMET, CCBLWV, CCPREFX FROM    CNC_ACTIVE_CONTRACT WHERE   CCC" +
        " = @contract")]
        public static System.Data.DataSet spCNContractByContractID(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before building the column list or parameter map.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			// These seven names, in this order, must agree with the StoredProcedureColumns
			// attribute above.
			StringCollection columns = new StringCollection();
			columns.Add("CCC");
			columns.Add("CCDESC");
			columns.Add("CCTYPE");
			columns.Add("CCSTAT");
			columns.Add("CCCOMET");
			columns.Add("CCBLWV");
			columns.Add("CCPREFX");
			// The key __paramcontract is the placeholder written in the filter text below;
			// renaming one side without the other breaks the match between them.
			Hashtable alias = new Hashtable();
			alias.Add("__paramcontract", __paramcontract);


			// types and sort are passed empty, so no type hints or ordering are supplied for this
			// scan.
			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// The filter names the placeholder instead of embedding the value, so the contract
			// string reaches the bridge only through the alias map. LockAction.None reads without
			// a lock.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT", " CCC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			// Position 0 of the DataSet again holds the scanned table.
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// The count is whatever the scan returned; if CCC values are unique it will be 0
				// or 1, but nothing here enforces that.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			// No match yields a DataSet with an empty table, not null.
			return ds;
        }

        /// <summary>
        /// Updates a contract header by matching every original column value, so a row whose values
        /// changed after it was read no longer satisfies the WHERE. The key CCC is written back
        /// with its original value, as in the query text, so the contract code itself is not
        /// changed by this method.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractByContractID_UPDATE (@CCC System.String, @Original_CCC S" +
        "ystem.String, @CCDESC System.String, @Original_CCDESC System.String, @CCTYPE Sys" +
        "tem.String, @Original_CCTYPE System.String, @CCSTAT System.Int16, @Original_CCST" +
        "AT System.Int16, @CCCOMET System.Boolean, @Original_CCCOMET System.Boolean, @CCB" +
        "LWV System.String, @Original_CCBLWV System.String, @CCPREFX System.String, @Orig" +
        "inal_CCPREFX System.String) AS UPDATE CNC_ACTIVE_CONTRACT SET    CCC=@Original_CCC" +
        ", CCDESC=@CCDESC, CCTYPE=@CCTYPE, CCSTAT=@CCSTAT, CCCOMET=@CCCOMET, CCBLWV=@CCBLWV" +
        ", CCPREFX=@CCPREFX WHERE  CCC=@Original_CCC         and CCDESC=@Original_CCDESC  " +
        " and CCTYPE=@Original_CCTYPE   and CCSTAT=@Original_CCSTAT   and CCCOMET=@Original" +
        "_CCCOMET and CCBLWV=@Original_CCBLWV   and CCPREFX=@Original_CCPREFX")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractByContractID_UPDATE [!String:CCC:Default:@CCC], [!S" +
        "tring:CCC:Original:@Original_CCC], [!String:CCDESC:Default:@CCDESC], [!String:CC" +
        "DESC:Original:@Original_CCDESC], [!String:CCTYPE:Default:@CCTYPE], [!String:CCTY" +
        "PE:Original:@Original_CCTYPE], [!Int16:CCSTAT:Default:@CCSTAT], [!Int16:CCSTAT:O" +
        "riginal:@Original_CCSTAT], [!Boolean:CCCOMET:Default:@CCCOMET], [!Boolean:CCCOMET" +
        ":Original:@Original_CCCOMET], [!String:CCBLWV:Default:@CCBLWV], [!String:CCBLWV:O" +
        "riginal:@Original_CCBLWV], [!String:CCPREFX:Default:@CCPREFX], [!String:CCPREFX:O" +
        "riginal:@Original_CCPREFX]")]
        public static System.Data.DataTable spCNContractByContractID_UPDATE(System.String __paramCCC, System.String __paramOriginal_CCC, System.String __paramCCDESC, System.String __paramOriginal_CCDESC, System.String __paramCCTYPE, System.String __paramOriginal_CCTYPE, System.Int16 __paramCCSTAT, System.Int16 __paramOriginal_CCSTAT, System.Boolean __paramCCCOMET, System.Boolean __paramOriginal_CCCOMET, System.String __paramCCBLWV, System.String __paramOriginal_CCBLWV, System.String __paramCCPREFX, System.String __paramOriginal_CCPREFX, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before any map is filled.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			// Replaced by the bridge's own count through the out argument below.
			recordsaffected = 0;
						
			// New values are keyed by column name; the Int16 and Boolean arguments are boxed as
			// they are, with no conversion step.
			Hashtable columns = new Hashtable();
			// CCC takes the original value, matching CCC=@Original_CCC in the query text, so
			// __paramCCC reaches only the alias map.
			columns.Add("CCC", __paramOriginal_CCC);
			columns.Add("CCDESC", __paramCCDESC);
			columns.Add("CCTYPE", __paramCCTYPE);
			columns.Add("CCSTAT", __paramCCSTAT);
			columns.Add("CCCOMET", __paramCCCOMET);
			columns.Add("CCBLWV", __paramCCBLWV);
			columns.Add("CCPREFX", __paramCCPREFX);
			

			// Every current and original parameter is registered, fourteen keys in all;
			// Hashtable.Add throws ArgumentException if a key is added twice, so each name must
			// stay distinct.
			Hashtable alias = new Hashtable();
			alias.Add("__paramCCC", __paramCCC);
			alias.Add("__paramOriginal_CCC", __paramOriginal_CCC);
			alias.Add("__paramCCDESC", __paramCCDESC);
			alias.Add("__paramOriginal_CCDESC", __paramOriginal_CCDESC);
			alias.Add("__paramCCTYPE", __paramCCTYPE);
			alias.Add("__paramOriginal_CCTYPE", __paramOriginal_CCTYPE);
			alias.Add("__paramCCSTAT", __paramCCSTAT);
			alias.Add("__paramOriginal_CCSTAT", __paramOriginal_CCSTAT);
			alias.Add("__paramCCCOMET", __paramCCCOMET);
			alias.Add("__paramOriginal_CCCOMET", __paramOriginal_CCCOMET);
			alias.Add("__paramCCBLWV", __paramCCBLWV);
			alias.Add("__paramOriginal_CCBLWV", __paramOriginal_CCBLWV);
			alias.Add("__paramCCPREFX", __paramCCPREFX);
			alias.Add("__paramOriginal_CCPREFX", __paramOriginal_CCPREFX);

			// Empty table for any result the bridge returns from the update.
			DataTable dt = new DataTable();
			
			// All seven original values must still hold for a row to be updated. If CCSTAT was 1
			// when read and is now 2, the CCSTAT term fails for that row, and recordsaffected is
			// whatever the bridge reports for that outcome.
			dbconnection.ExecuteNonQuery("CNC_ACTIVE_CONTRACT", " CCC = __paramOriginal_CCC   AND   CCDESC = __paramOriginal_CCDESC   AND   CCTYPE = __paramO" +
				"riginal_CCTYPE   AND   CCSTAT = __paramOriginal_CCSTAT   AND   CCCOMET = __paramOriginal" +
				"_CCCOMET   AND   CCBLWV = __paramOriginal_CCBLWV   AND   CCPREFX = __paramOriginal_CCPREF" +
				"X ", alias, columns, Sage.Data.CRE.QueryType.Update, dt, out recordsaffected);

			// As with the other writes, a table without columns is turned into a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Inserts one contract header row with all seven columns, taking each value straight from
        /// its argument.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractByContractID_INSERT (@CCC System.String,@CCDESC System.S" +
        "tring,@CCTYPE System.String,@CCSTAT System.Int16,@CCCOMET System.Boolean,@CCBLWV" +
        " System.String,@CCPREFX System.String) AS INSERT INTO CNC_ACTIVE_CONTRACT (CCC, C" +
        "CDESC, CCTYPE, CCSTAT, CCCOMET, CCBLWV, CCPREFX) VALUES(@CCC, @CCDESC, @CCTYPE, @" +
        "CCSTAT, @CCCOMET, @CCBLWV, @CCPREFX)")]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractByContractID_INSERT [!String:CCC:Default:@CCC], [!St" +
        "ring:CCDESC:Default:@CCDESC], [!String:CCTYPE:Default:@CCTYPE], [!Int16:CCSTAT:De" +
        "fault:@CCSTAT], [!Boolean:CCCOMET:Default:@CCCOMET], [!String:CCBLWV:Default:@CCBL" +
        "WV], [!String:CCPREFX:Default:@CCPREFX]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        public static System.Data.DataTable spCNContractByContractID_INSERT(System.String __paramCCC, System.String __paramCCDESC, System.String __paramCCTYPE, System.Int16 __paramCCSTAT, System.Boolean __paramCCCOMET, System.String __paramCCBLWV, System.String __paramCCPREFX, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before anything is inserted.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// The same seven values go into columns, which holds what is written, and into alias,
			// which holds the named parameters; the two maps are built separately and must stay in
			// step.
			Hashtable columns = new Hashtable();
			columns.Add("CCC", __paramCCC);
			columns.Add("CCDESC", __paramCCDESC);
			columns.Add("CCTYPE", __paramCCTYPE);
			columns.Add("CCSTAT", __paramCCSTAT);
			columns.Add("CCCOMET", __paramCCCOMET);
			columns.Add("CCBLWV", __paramCCBLWV);
			columns.Add("CCPREFX", __paramCCPREFX);
			

			// Alias keys follow the __param naming used everywhere in this class, although the
			// insert below passes no filter that refers to them.
			Hashtable alias = new Hashtable();
			alias.Add("__paramCCC", __paramCCC);
			alias.Add("__paramCCDESC", __paramCCDESC);
			alias.Add("__paramCCTYPE", __paramCCTYPE);
			alias.Add("__paramCCSTAT", __paramCCSTAT);
			alias.Add("__paramCCCOMET", __paramCCCOMET);
			alias.Add("__paramCCBLWV", __paramCCBLWV);
			alias.Add("__paramCCPREFX", __paramCCPREFX);

			DataTable dt = new DataTable();
			
			// QueryType.Insert with an empty filter. Nothing here checks whether the CCC already
			// exists; spCNContractCountByContractID is the count lookup this class offers for
			// that.
			dbconnection.ExecuteNonQuery("CNC_ACTIVE_CONTRACT", "", alias, columns, Sage.Data.CRE.QueryType.Insert, dt, out recordsaffected);
			
			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Reads only CCC for one contract while asking the bridge to lock the matching rows for
        /// update, as the SELECT AND LOCK query text describes.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "CCC"}, new System.String[] {
            "CCC"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNLockContract [!String:contract:Default:@contract]")]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNLockContract(@contract String) AS SELECT AND LOCK CCC FROM   " +
        "CNC_ACTIVE_CONTRACT WHERE  CCC = @contract")]
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "CCC"})]
        public static System.Data.DataSet spCNLockContract(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before any lock is requested.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			// Only the key column is read; the call exists for the lock, and the row count shows
			// whether the contract was found.
			columns.Add("CCC");
			Hashtable alias = new Hashtable();
			alias.Add("__paramcontract", __paramcontract);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// LockAction.LockForUpdate is the only difference from a plain read of the same
			// filter. Nothing in this class pairs it with spCNUnlockContract, so code that locks
			// here is the code that must later call the unlock.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT", " CCC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.LockForUpdate, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// 0 here means no contract matched the given code.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			return ds;
        }

        /// <summary>
        /// Unlocks CNC_ACTIVE_CONTRACT for the whole table: there is no contract parameter and the
        /// filter is empty, unlike the per-contract lock above.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNUnlockContract() AS UNLOCK CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNUnlockContract ")]
        public static System.Data.DataSet spCNUnlockContract(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the unlock request is made.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			// No columns are requested; the scan is used to carry LockAction.Unlock to the bridge.
			StringCollection columns = new StringCollection();

			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			Hashtable alias = new Hashtable();

			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Unlock with an empty filter and empty maps; whatever table comes back goes through
			// the same count logic below.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT", "", types, sort, columns, alias, Sage.Data.CRE.LockAction.Unlock, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// The count reflects only the table the bridge returns for the unlock request.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			return ds;
        }

        /// <summary>
        /// Counts contracts with a given code. The query text uses COUNT(CCC), but the method scans
        /// the CCC column and then passes the DataSet to an aggregate helper.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "CCC"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractCountByContractID [!String:contract:Default:@contra" +
        "ct]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "CCC"}, new System.String[] {
            "CCC"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractCountByContractID(@contract String) AS SELECT COUNT(C" +
        "CC) FROM CNC_ACTIVE_CONTRACT WHERE CCC = @contract")]
        public static System.Data.DataSet spCNContractCountByContractID(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before building the scan arguments.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("CCC");
			Hashtable alias = new Hashtable();
			alias.Add("__paramcontract", __paramcontract);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Same filter and lock mode as spCNContractByContractID, but only CCC is read.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT", " CCC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// Taken from the scanned rows before the aggregate runs, so two matching rows give
				// 2 here whatever the helper does to the DataSet afterwards.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			// Called after recordsaffected is set; moving it earlier could make the out count
			// depend on the helper's changes to the DataSet.
			Sage.LiveCode.CodeSpace.Aggregates.COUNT(ds);

			return ds;
        }

        /// <summary>
        /// Counts all contract rows, taking no parameter beyond the bridge.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "CCC"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractCount ")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "CCC"}, new System.String[] {
            "CCC"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractCount() AS SELECT COUNT(CCC) FROM CNC_ACTIVE_CONTRACT")]
        public static System.Data.DataSet spCNContractCount(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before asking for the count.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("CCC");


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			Hashtable alias = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Unlike the other reads, this asks the bridge for a record count table directly
			// instead of scanning, and the aggregate helper is not called.
			dt = dbconnection.GetRecordCount("CNC_ACTIVE_CONTRACT");
			
			// recordsaffected stays 0 on this path, so callers read the count from the returned
			// table, not from the out value.
			ds.Tables.Add(dt);

			// The DataSet holds whatever table GetRecordCount returned as Tables[0].
			return ds;
        }

        /// <summary>
        /// Reads all eleven columns of every item whose IIC equals the contract code, so one call
        /// can return many rows.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "IIC",
            "IICI",
            "IIDESC",
            "IIJOB",
            "IICS",
            "IISTAT",
            "IIINVF",
            "IIRPCT",
            "IIOCNT",
            "IITAXG",
            "IIAPRDT"}, new System.String[] {
            "IIC",
            "IICI",
            "IIDESC",
            "IIJOB",
            "IICS",
            "IISTAT",
            "IIINVF",
            "IIRPCT",
            "IIOCNT",
            "IITAXG",
            "IIAPRDT"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemsByContractID [!String:contract:Default:@contra" +
        "ct]")]
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "IIC",
            "IICI",
            "IIDESC",
            "IIJOB",
            "IICS",
            "IISTAT",
            "IIINVF",
            "IIRPCT",
            "IIOCNT",
            "IITAXG",
            "IIAPRDT"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemsByContractID(@contract String) AS SELECT IIC, II" +
        "CI, IIDESC, IIJOB, IICS, IISTAT, IIINVF, IIRPCT, IIOCNT, IITAXG, IIAPRDT FROM   C" +
        "NC_ACTIVE_CONTRACT_ITEM WHERE  IIC = @contract")]
        public static System.Data.DataSet spCNContractItemsByContractID(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the column list is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			// Eleven columns, in the same order as the StoredProcedureColumns attribute.
			StringCollection columns = new StringCollection();
			columns.Add("IIC");
			columns.Add("IICI");
			columns.Add("IIDESC");
			columns.Add("IIJOB");
			columns.Add("IICS");
			columns.Add("IISTAT");
			columns.Add("IIINVF");
			columns.Add("IIRPCT");
			columns.Add("IIOCNT");
			columns.Add("IITAXG");
			columns.Add("IIAPRDT");
			Hashtable alias = new Hashtable();
			// Placeholder key for the filter below; it must match the text there exactly.
			alias.Add("__paramcontract", __paramcontract);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// The filter is on IIC only, so items are not narrowed by IICI here.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT_ITEM", " IIC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// A contract with three items gives 3; a code with no items gives 0 and an empty
				// table.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			return ds;
        }

        /// <summary>
        /// Updates one item row only if all eleven columns still equal their original values,
        /// including the two doubles and the date. Unlike the contract header update, every column,
        /// the key IIC included, takes its new value.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemsByContractID_UPDATE (@IIC System.String, @Original_IIC" +
        " System.String, @IICI System.String, @Original_IICI System.String, @IIDESC System" +
        ".String, @Original_IIDESC System.String, @IIJOB System.String, @Original_IIJOB Sy" +
        "stem.String, @IICS System.String, @Original_IICS System.String, @IISTAT System.I" +
        "nt16, @Original_IISTAT System.Int16, @IIINVF System.String, @Original_IIINVF Sys" +
        "tem.String, @IIRPCT System.Double, @Original_IIRPCT System.Double, @IIOCNT System" +
        ".Double, @Original_IIOCNT System.Double, @IITAXG System.String, @Original_IITAXG" +
        " System.String, @IIAPRDT System.DateTime, @Original_IIAPRDT System.DateTime) AS " +
        "UPDATE CNC_ACTIVE_CONTRACT_ITEM SET    IIC=@IIC, IICI=@IICI, IIDESC=@IIDESC, IIJO" +
        "B=@IIJOB, IICS=@IICS, IISTAT=@IISTAT, IIINVF=@IIINVF, IIRPCT=@IIRPCT, IIOCNT=@IIO" +
        "CNT, IITAXG=@IITAXG, IIAPRDT=@IIAPRDT WHERE  IIC=@Original_IIC         and IICI=@" +
        "Original_IICI       and IIDESC=@Original_IIDESC   and IIJOB=@Original_IIJOB     a" +
        "nd IICS=@Original_IICS       and IISTAT=@Original_IISTAT   and IIINVF=@Original_I" +
        "IINVF   and IIRPCT=@Original_IIRPCT   and IIOCNT=@Original_IIOCNT   and IITAXG=@Or" +
        "iginal_IITAXG   and IIAPRDT=@Original_IIAPRDT")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemsByContractID_UPDATE [!String:IIC:Default:@IIC]," +
        " [!String:IIC:Original:@Original_IIC], [!String:IICI:Default:@IICI], [!String:II" +
        "CI:Original:@Original_IICI], [!String:IIDESC:Default:@IIDESC], [!String:IIDESC:Or" +
        "iginal:@Original_IIDESC], [!String:IIJOB:Default:@IIJOB], [!String:IIJOB:Original" +
        ":@Original_IIJOB], [!String:IICS:Default:@IICS], [!String:IICS:Original:@Original" +
        "_IICS], [!Int16:IISTAT:Default:@IISTAT], [!Int16:IISTAT:Original:@Original_IISTAT" +
        "], [!String:IIINVF:Default:@IIINVF], [!String:IIINVF:Original:@Original_IIINVF], " +
        "[!Double:IIRPCT:Default:@IIRPCT], [!Double:IIRPCT:Original:@Original_IIRPCT], [!Do" +
        "uble:IIOCNT:Default:@IIOCNT], [!Double:IIOCNT:Original:@Original_IIOCNT], [!String" +
        ":IITAXG:Default:@IITAXG], [!String:IITAXG:Original:@Original_IITAXG], [!DateTime:" +
        "IIAPRDT:Default:@IIAPRDT], [!DateTime:IIAPRDT:Original:@Original_IIAPRDT]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"})]
        public static System.Data.DataTable spCNContractItemsByContractID_UPDATE(System.String __paramIIC, System.String __paramOriginal_IIC, System.String __paramIICI, System.String __paramOriginal_IICI, System.String __paramIIDESC, System.String __paramOriginal_IIDESC, System.String __paramIIJOB, System.String __paramOriginal_IIJOB, System.String __paramIICS, System.String __paramOriginal_IICS, System.Int16 __paramIISTAT, System.Int16 __paramOriginal_IISTAT, System.String __paramIIINVF, System.String __paramOriginal_IIINVF, System.Double __paramIIRPCT, System.Double __paramOriginal_IIRPCT, System.Double __paramIIOCNT, System.Double __paramOriginal_IIOCNT, System.String __paramIITAXG, System.String __paramOriginal_IITAXG, System.Object __paramIIAPRDT, System.Object __paramOriginal_IIAPRDT, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before any map is filled.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// New values keyed by column; IIC here is the new key, not the original.
			Hashtable columns = new Hashtable();
			columns.Add("IIC", __paramIIC);
			columns.Add("IICI", __paramIICI);
			columns.Add("IIDESC", __paramIIDESC);
			columns.Add("IIJOB", __paramIIJOB);
			columns.Add("IICS", __paramIICS);
			columns.Add("IISTAT", __paramIISTAT);
			columns.Add("IIINVF", __paramIIINVF);
			// These casts apply to values already typed Double and only box them.
			columns.Add("IIRPCT", (System.Double)__paramIIRPCT);
			columns.Add("IIOCNT", (System.Double)__paramIIOCNT);
			columns.Add("IITAXG", __paramIITAXG);
			// The date arrives as object so callers can pass null or DBNull for an empty date;
			// only other values go through Convert.ToDateTime and can throw on bad input.
			columns.Add("IIAPRDT", (__paramIIAPRDT == null || __paramIIAPRDT is System.DBNull) ? __paramIIAPRDT : System.Convert.ToDateTime(__paramIIAPRDT));
			

			// The alias map keeps both date arguments as the raw objects passed in, so the filter
			// compares the original date without any conversion here.
			Hashtable alias = new Hashtable();
			alias.Add("__paramIIC", __paramIIC);
			alias.Add("__paramOriginal_IIC", __paramOriginal_IIC);
			alias.Add("__paramIICI", __paramIICI);
			alias.Add("__paramOriginal_IICI", __paramOriginal_IICI);
			alias.Add("__paramIIDESC", __paramIIDESC);
			alias.Add("__paramOriginal_IIDESC", __paramOriginal_IIDESC);
			alias.Add("__paramIIJOB", __paramIIJOB);
			alias.Add("__paramOriginal_IIJOB", __paramOriginal_IIJOB);
			alias.Add("__paramIICS", __paramIICS);
			alias.Add("__paramOriginal_IICS", __paramOriginal_IICS);
			alias.Add("__paramIISTAT", __paramIISTAT);
			alias.Add("__paramOriginal_IISTAT", __paramOriginal_IISTAT);
			alias.Add("__paramIIINVF", __paramIIINVF);
			alias.Add("__paramOriginal_IIINVF", __paramOriginal_IIINVF);
			alias.Add("__paramIIRPCT", __paramIIRPCT);
			alias.Add("__paramOriginal_IIRPCT", __paramOriginal_IIRPCT);
			alias.Add("__paramIIOCNT", __paramIIOCNT);
			alias.Add("__paramOriginal_IIOCNT", __paramOriginal_IIOCNT);
			alias.Add("__paramIITAXG", __paramIITAXG);
			alias.Add("__paramOriginal_IITAXG", __paramOriginal_IITAXG);
			alias.Add("__paramIIAPRDT", __paramIIAPRDT);
			alias.Add("__paramOriginal_IIAPRDT", __paramOriginal_IIAPRDT);

			DataTable dt = new DataTable();
			
			// The filter uses = on the double columns, so originals should be passed back exactly
			// as read; a recomputed 0.1 + 0.2 is 0.30000000000000004, which is not the same value
			// as 0.3.
			dbconnection.ExecuteNonQuery("CNC_ACTIVE_CONTRACT_ITEM", " IIC = __paramOriginal_IIC   AND   IICI = __paramOriginal_IICI   AND   IIDESC = __param" +
				"Original_IIDESC   AND   IIJOB = __paramOriginal_IIJOB   AND   IICS = __paramOriginal_IICS" +
				"   AND   IISTAT = __paramOriginal_IISTAT   AND   IIINVF = __paramOriginal_IIINVF   AND   IIR" +
				"PCT = __paramOriginal_IIRPCT   AND   IIOCNT = __paramOriginal_IIOCNT   AND   IITAXG = __" +
				"paramOriginal_IITAXG   AND   IIAPRDT = __paramOriginal_IIAPRDT ", alias, columns, Sage.Data.CRE.QueryType.Update, dt, out recordsaffected);

			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Inserts one item row with all eleven columns, taking each value from its argument.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemsByContractID_INSERT (@IIC System.String,@IICI Syst" +
        "em.String,@IIDESC System.String,@IIJOB System.String,@IICS System.String,@IISTAT " +
        "System.Int16,@IIINVF System.String,@IIRPCT System.Double,@IIOCNT System.Double,@I" +
        "ITAXG System.String,@IIAPRDT System.DateTime) AS INSERT INTO CNC_ACTIVE_CONTRACT_" +
        "ITEM (IIC, IICI, IIDESC, IIJOB, IICS, IISTAT, IIINVF, IIRPCT, IIOCNT, IITAXG, IIA" +
        "PRDT) VALUES(@IIC, @IICI, @IIDESC, @IIJOB, @IICS, @IISTAT, @IIINVF, @IIRPCT, @IIO" +
        "CNT, @IITAXG, @IIAPRDT)")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemsByContractID_INSERT [!String:IIC:Default:@IIC]" +
        ", [!String:IICI:Default:@IICI], [!String:IIDESC:Default:@IIDESC], [!String:IIJOB:" +
        "Default:@IIJOB], [!String:IICS:Default:@IICS], [!Int16:IISTAT:Default:@IISTAT], [" +
        "!String:IIINVF:Default:@IIINVF], [!Double:IIRPCT:Default:@IIRPCT], [!Double:IIOCN" +
        "T:Default:@IIOCNT], [!String:IITAXG:Default:@IITAXG], [!DateTime:IIAPRDT:Default:" +
        "@IIAPRDT]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"})]
        public static System.Data.DataTable spCNContractItemsByContractID_INSERT(System.String __paramIIC, System.String __paramIICI, System.String __paramIIDESC, System.String __paramIIJOB, System.String __paramIICS, System.Int16 __paramIISTAT, System.String __paramIIINVF, System.Double __paramIIRPCT, System.Double __paramIIOCNT, System.String __paramIITAXG, System.Object __paramIIAPRDT, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before anything is inserted.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// Values keyed by column name; the two Double arguments are boxed, and the date goes
			// through the null and DBNull check below.
			Hashtable columns = new Hashtable();
			columns.Add("IIC", __paramIIC);
			columns.Add("IICI", __paramIICI);
			columns.Add("IIDESC", __paramIIDESC);
			columns.Add("IIJOB", __paramIIJOB);
			columns.Add("IICS", __paramIICS);
			columns.Add("IISTAT", __paramIISTAT);
			columns.Add("IIINVF", __paramIIINVF);
			columns.Add("IIRPCT", (System.Double)__paramIIRPCT);
			columns.Add("IIOCNT", (System.Double)__paramIIOCNT);
			columns.Add("IITAXG", __paramIITAXG);
			// null and DBNull pass through unchanged; any other value is converted to DateTime and
			// throws if it cannot be converted.
			columns.Add("IIAPRDT", (__paramIIAPRDT == null || __paramIIAPRDT is System.DBNull) ? __paramIIAPRDT : System.Convert.ToDateTime(__paramIIAPRDT));
			

			Hashtable alias = new Hashtable();
			alias.Add("__paramIIC", __paramIIC);
			alias.Add("__paramIICI", __paramIICI);
			alias.Add("__paramIIDESC", __paramIIDESC);
			alias.Add("__paramIIJOB", __paramIIJOB);
			alias.Add("__paramIICS", __paramIICS);
			alias.Add("__paramIISTAT", __paramIISTAT);
			alias.Add("__paramIIINVF", __paramIIINVF);
			alias.Add("__paramIIRPCT", __paramIIRPCT);
			alias.Add("__paramIIOCNT", __paramIIOCNT);
			alias.Add("__paramIITAXG", __paramIITAXG);
			alias.Add("__paramIIAPRDT", __paramIIAPRDT);

			DataTable dt = new DataTable();
			
			// Insert with an empty filter; this method does not check for an existing contract and
			// item pair first.
			dbconnection.ExecuteNonQuery("CNC_ACTIVE_CONTRACT_ITEM", "", alias, columns, Sage.Data.CRE.QueryType.Insert, dt, out recordsaffected);
			
			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Counts items that match both a contract code and an item code, using the same
        /// scan-then-aggregate steps as the contract count.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemCountByContractAndItemID [!String:contract:Defa" +
        "ult:@contract], [!String:contractItem:Default:@contractItem]")]
        [Sage.Data.CRE.StoredProcedureTableName("CNC_ACTIVE_CONTRACT_ITEM")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "IIC"}, new System.String[] {
            "IIC"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"}, new System.String[] {
            "CNC_ACTIVE_CONTRACT_ITEM"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemCountByContractAndItemID(@contract String, @contra" +
        "ctItem String) AS SELECT COUNT(IIC) FROM CNC_ACTIVE_CONTRACT_ITEM WHERE IIC=@" +
        "contract AND IICI=@contractItem")]
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "IIC"})]
        public static System.Data.DataSet spCNContractItemCountByContractAndItemID(System.String __paramcontract, System.String __paramcontractItem, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before building the scan arguments.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("IIC");
			Hashtable alias = new Hashtable();
			// Two placeholders, both of which appear in the filter below.
			alias.Add("__paramcontract", __paramcontract);
			alias.Add("__paramcontractItem", __paramcontractItem);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Both terms must hold: IIC equal to the contract and IICI equal to the item.
			dt = dbconnection.ExecuteScan("CNC_ACTIVE_CONTRACT_ITEM", " IIC = __paramcontract   AND   IICI = __paramcontractItem ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// The out count is the number of matching rows, so a pair present once gives 1.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			// Runs after the count is recorded, in the same order as
			// spCNContractCountByContractID.
			Sage.LiveCode.CodeSpace.Aggregates.COUNT(ds);

			return ds;
        }

        /// <summary>
        /// Reads the three columns of CNA_ACTIVE_CONTRACT_DERIVED for one contract; in this table
        /// the key column is CC, not CCC.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractDerivedByContractID (@contract String) AS SELECT CC, " +
        "COCN, CRCN FROM   CNA_ACTIVE_CONTRACT_DERIVED WHERE  CC = @contract")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractDerivedByContractID [!String:contract:Default:@contr" +
        "act]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "CC",
            "COCN",
            "CRCN"}, new System.String[] {
            "CC",
            "COCN",
            "CRCN"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"})]
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "CC",
            "COCN",
            "CRCN"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_DERIVED")]
        public static System.Data.DataSet spCNContractDerivedByContractID(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the column list is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("CC");
			columns.Add("COCN");
			columns.Add("CRCN");
			Hashtable alias = new Hashtable();
			// Placeholder key that the CC filter below refers to.
			alias.Add("__paramcontract", __paramcontract);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Filter on CC with no lock.
			dt = dbconnection.ExecuteScan("CNA_ACTIVE_CONTRACT_DERIVED", " CC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// Rows read for the given CC value.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			return ds;
        }

        /// <summary>
        /// Updates one derived contract row only if CC and both doubles still equal their original
        /// values. CC takes its new value here, unlike CCC in the header update.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractDerivedByContractID_UPDATE (@CC System.String, @Original_CC" +
        " System.String, @COCN System.Double, @Original_COCN System.Double, @CRCN System.D" +
        "ouble, @Original_CRCN System.Double) AS UPDATE CNA_ACTIVE_CONTRACT_DERIVED SET   " +
        " CC=@CC, COCN=@COCN, CRCN=@CRCN WHERE  CC=@Original_CC     and COCN=@Original_COC" +
        "N and CRCN=@Original_CRCN")]
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_DERIVED")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractDerivedByContractID_UPDATE [!String:CC:Default:@CC]," +
        " [!String:CC:Original:@Original_CC], [!Double:COCN:Default:@COCN], [!Double:COCN:O" +
        "riginal:@Original_COCN], [!Double:CRCN:Default:@CRCN], [!Double:CRCN:Original:@Ori" +
        "ginal_CRCN]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"})]
        public static System.Data.DataTable spCNContractDerivedByContractID_UPDATE(System.String __paramCC, System.String __paramOriginal_CC, System.Double __paramCOCN, System.Double __paramOriginal_COCN, System.Double __paramCRCN, System.Double __paramOriginal_CRCN, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before any map is filled.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			// Replaced by the bridge's count through the out argument below.
			recordsaffected = 0;
						
			// New values keyed by column; the Double casts only box values that are already
			// Double.
			Hashtable columns = new Hashtable();
			columns.Add("CC", __paramCC);
			columns.Add("COCN", (System.Double)__paramCOCN);
			columns.Add("CRCN", (System.Double)__paramCRCN);
			

			// Six keys, one current and one original for each of the three columns.
			Hashtable alias = new Hashtable();
			alias.Add("__paramCC", __paramCC);
			alias.Add("__paramOriginal_CC", __paramOriginal_CC);
			alias.Add("__paramCOCN", __paramCOCN);
			alias.Add("__paramOriginal_COCN", __paramOriginal_COCN);
			alias.Add("__paramCRCN", __paramCRCN);
			alias.Add("__paramOriginal_CRCN", __paramOriginal_CRCN);

			DataTable dt = new DataTable();
			
			// The same = match on COCN and CRCN applies, so originals should be exactly the
			// doubles that were read.
			dbconnection.ExecuteNonQuery("CNA_ACTIVE_CONTRACT_DERIVED", " CC = __paramOriginal_CC   AND   COCN = __paramOriginal_COCN   AND   CRCN = __paramO" +
				"riginal_CRCN ", alias, columns, Sage.Data.CRE.QueryType.Update, dt, out recordsaffected);

			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Inserts one derived contract row with CC and the two doubles.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractDerivedByContractID_INSERT (@CC System.String,@COCN Syst" +
        "em.Double,@CRCN System.Double) AS INSERT INTO CNA_ACTIVE_CONTRACT_DERIVED (CC, CO" +
        "CN, CRCN) VALUES(@CC, @COCN, @CRCN)")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractDerivedByContractID_INSERT [!String:CC:Default:@CC]," +
        " [!Double:COCN:Default:@COCN], [!Double:CRCN:Default:@CRCN]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_DERIVED"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_DERIVED")]
        public static System.Data.DataTable spCNContractDerivedByContractID_INSERT(System.String __paramCC, System.Double __paramCOCN, System.Double __paramCRCN, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before anything is inserted.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// The same three values feed both the columns map and the alias map below.
			Hashtable columns = new Hashtable();
			columns.Add("CC", __paramCC);
			columns.Add("COCN", (System.Double)__paramCOCN);
			columns.Add("CRCN", (System.Double)__paramCRCN);
			

			Hashtable alias = new Hashtable();
			alias.Add("__paramCC", __paramCC);
			alias.Add("__paramCOCN", __paramCOCN);
			alias.Add("__paramCRCN", __paramCRCN);

			DataTable dt = new DataTable();
			
			// Insert with an empty filter; nothing here checks whether CC already exists.
			dbconnection.ExecuteNonQuery("CNA_ACTIVE_CONTRACT_DERIVED", "", alias, columns, Sage.Data.CRE.QueryType.Insert, dt, out recordsaffected);
			
			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Reads the three columns of CNA_ACTIVE_CONTRACT_ITEM_DERIVED for every row whose IC
        /// equals the contract code, so one call can return a row per item.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureColumns(new System.String[] {
            "IC",
            "ICI",
            "IRCN"})]
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_ITEM_DERIVED")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemDerivedByContractID [!String:contract:Default:@c" +
        "ontract]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
            "IC",
            "ICI",
            "IRCN"}, new System.String[] {
            "IC",
            "ICI",
            "IRCN"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"})]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemDerivedByContractID (@contract String) AS SELECT " +
        "IC, ICI, IRCN FROM   CNA_ACTIVE_CONTRACT_ITEM_DERIVED WHERE  IC = @contract")]
        public static System.Data.DataSet spCNContractItemDerivedByContractID(System.String __paramcontract, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the column list is built.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			DataSet ds = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("IC");
			columns.Add("ICI");
			columns.Add("IRCN");
			Hashtable alias = new Hashtable();
			// Placeholder key used by the IC filter below.
			alias.Add("__paramcontract", __paramcontract);


			Hashtable types = new Hashtable();
			Hashtable sort = new Hashtable();
			
			recordsaffected = 0;
			
			DataTable dt = null;
			
			// Filter on IC only, so every item row for the contract is read.
			dt = dbconnection.ExecuteScan("CNA_ACTIVE_CONTRACT_ITEM_DERIVED", " IC = __paramcontract ", alias, types, columns, sort, Sage.Data.CRE.LockAction.None, "");
			
			ds.Tables.Add(dt);
			
			if (dt != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				// One row per matching item; no match gives 0.
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			
			return ds;
        }

        /// <summary>
        /// Updates one derived item row only if IC, ICI and IRCN still equal their original values;
        /// all three columns take their new values.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemDerivedByContractID_UPDATE (@IC System.String, @Original" +
        "_IC System.String, @ICI System.String, @Original_ICI System.String, @IRCN System" +
        ".Double, @Original_IRCN System.Double) AS UPDATE CNA_ACTIVE_CONTRACT_ITEM_DERIVED" +
        " SET    IC=@IC, ICI=@ICI, IRCN=@IRCN WHERE  IC=@Original_IC   and ICI=@Original_IC" +
        "I and IRCN=@Original_IRCN")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemDerivedByContractID_UPDATE [!String:IC:Default:@I" +
        "C], [!String:IC:Original:@Original_IC], [!String:ICI:Default:@ICI], [!String:ICI:" +
        "Original:@Original_ICI], [!Double:IRCN:Default:@IRCN], [!Double:IRCN:Original:@Ori" +
        "ginal_IRCN]")]
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_ITEM_DERIVED")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"})]
        public static System.Data.DataTable spCNContractItemDerivedByContractID_UPDATE(System.String __paramIC, System.String __paramOriginal_IC, System.String __paramICI, System.String __paramOriginal_ICI, System.Double __paramIRCN, System.Double __paramOriginal_IRCN, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before any map is filled.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// New values keyed by column, with IRCN boxed as a Double.
			Hashtable columns = new Hashtable();
			columns.Add("IC", __paramIC);
			columns.Add("ICI", __paramICI);
			columns.Add("IRCN", (System.Double)__paramIRCN);
			

			// Six alias keys, one current and one original for each column.
			Hashtable alias = new Hashtable();
			alias.Add("__paramIC", __paramIC);
			alias.Add("__paramOriginal_IC", __paramOriginal_IC);
			alias.Add("__paramICI", __paramICI);
			alias.Add("__paramOriginal_ICI", __paramOriginal_ICI);
			alias.Add("__paramIRCN", __paramIRCN);
			alias.Add("__paramOriginal_IRCN", __paramOriginal_IRCN);

			DataTable dt = new DataTable();
			
			// The = match on IRCN compares doubles, so the original should be exactly the value
			// read.
			dbconnection.ExecuteNonQuery("CNA_ACTIVE_CONTRACT_ITEM_DERIVED", " IC = __paramOriginal_IC   AND   ICI = __paramOriginal_ICI   AND   IRCN = __param" +
				"Original_IRCN ", alias, columns, Sage.Data.CRE.QueryType.Update, dt, out recordsaffected);

			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Inserts one derived item row with IC, ICI and IRCN.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureTableName("CNA_ACTIVE_CONTRACT_ITEM_DERIVED")]
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCNContractItemDerivedByContractID_INSERT (@IC System.String,@ICI S" +
        "ystem.String,@IRCN System.Double) AS INSERT INTO CNA_ACTIVE_CONTRACT_ITEM_DERIVED" +
        " (IC, ICI, IRCN) VALUES(@IC, @ICI, @IRCN)")]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCNContractItemDerivedByContractID_INSERT [!String:IC:Default:@I" +
        "C], [!String:ICI:Default:@ICI], [!Double:IRCN:Default:@IRCN]")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"}, new System.String[] {
            "CNA_ACTIVE_CONTRACT_ITEM_DERIVED"})]
        public static System.Data.DataTable spCNContractItemDerivedByContractID_INSERT(System.String __paramIC, System.String __paramICI, System.Double __paramIRCN, Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before anything is inserted.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;
						
			// The same three values feed both the columns map and the alias map.
			Hashtable columns = new Hashtable();
			columns.Add("IC", __paramIC);
			columns.Add("ICI", __paramICI);
			columns.Add("IRCN", (System.Double)__paramIRCN);
			

			Hashtable alias = new Hashtable();
			alias.Add("__paramIC", __paramIC);
			alias.Add("__paramICI", __paramICI);
			alias.Add("__paramIRCN", __paramIRCN);

			DataTable dt = new DataTable();
			
			// Insert with an empty filter; no prior check for an existing IC and ICI pair.
			dbconnection.ExecuteNonQuery("CNA_ACTIVE_CONTRACT_ITEM_DERIVED", "", alias, columns, Sage.Data.CRE.QueryType.Insert, dt, out recordsaffected);
			
			// A table without columns becomes a null return.
			if (dt.Columns.Count > 0)
				return dt;
			else
				return null;
        }

        /// <summary>
        /// Creates the settings file through the bridge. All four alias arrays are empty because no
        /// columns or parameters are involved.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateCNS() AS CREATE FILE \"SETTINGS.CNS\" WITH \"CNS,0\"")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        })]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCreateCNS ")]
        public static void spCreateCNS(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the file is created.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			// Assigned first so the out argument has a value before the bridge call.
			recordsaffected = 0;

			// The file name, type and number mirror the CREATE FILE text in the attribute, so a
			// change to one should be made in the other.
			dbconnection.CreateFile("SETTINGS.CNS", "CNS", 0);
			
			// Set only after CreateFile returns, so a call that throws never reaches it; the 1
			// counts the one file created, not rows.
			recordsaffected = 1;
        }

        /// <summary>
        /// Creates the contract file through the bridge, with no parameters or columns.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateCNC() AS CREATE FILE \"ACTIVE.CNC\" WITH \"CNC,1\"")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        })]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCreateCNC ")]
        public static void spCreateCNC(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the file is created.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;

			// Arguments mirror the CREATE FILE text above; the last argument is 1 here, where the
			// settings file passes 0.
			dbconnection.CreateFile("ACTIVE.CNC", "CNC", 1);
			
			// Reached only when CreateFile returns normally.
			recordsaffected = 1;
        }

        /// <summary>
        /// Creates the derived file through the bridge, in the same way as the other two create
        /// methods.
        /// </summary>
        [Sage.Data.CRE.StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateCNA() AS CREATE FILE \"ACTIVE.CNA\" WITH \"CNA,1\"")]
        [Sage.Data.CRE.StoredProcedureAliasInformation(new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        }, new System.String[] {
        })]
        [Sage.Data.CRE.StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Contracts.StoredProcedures.dll;Sage.Data.CRE.Contracts" +
        ".StoredProcedures;spCreateCNA ")]
        public static void spCreateCNA(Sage.Data.CRE.IDataBridge dbconnection, out System.Int32 recordsaffected)
        {
			// Rejects a null bridge before the file is created.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			
			recordsaffected = 0;

			// Arguments mirror the CREATE FILE text in the attribute above.
			dbconnection.CreateFile("ACTIVE.CNA", "CNA", 1);
			
			// Reached only when CreateFile returns normally, and counts the one file created.
			recordsaffected = 1;
        }
    }
}
