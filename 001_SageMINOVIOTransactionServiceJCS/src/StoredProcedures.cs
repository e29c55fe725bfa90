/*
 * Reads, inserts, updates and deletes job-cost transaction rows in a table whose name is resolved
 * at run time from the caller's file argument, with TRANSACTION passed to GetTableName. Each
 * method rejects a null IDataBridge, then resolves the table name before storing it in findParams
 * under __paramJCTNewFile. That key is passed as the table argument to ExecuteScan or
 * ExecuteNonQuery. Inserts and updates put column values in an aliases table and all parameters in
 * findParams, and updates and deletes find the target row through a filter built from Original_
 * values. The select returns a DataSet with its row count, insert and update return the bridge's
 * table or null, and delete returns nothing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE;

namespace Sage.MINOVIO.TransactionServiceJCStoredProcedures 
{
    public partial class StoredProcedures
    {
        #region JctNewTransactionTransactionServiceSelect

		/// <summary>
		/// Returns transaction rows with all twenty listed columns from the resolved transaction
		/// table. The filter compares TJOB with a fixed literal, so the file name is the only
		/// caller value used.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>")]
		[StoredProcedureColumns(new String[] {"TJOB","TEXTRA","TPHASE","TCAT","TRANTYP","TRUN","TSEQ","TRANDAT","TACTDAT","TDESC","TUNITS","TUNTCST","TAMOUNT","TDRACCT","TCRACCT","TREF1","TREF2","TAPPL","TBATCH","TSOURCE"})]
		[StoredProcedureAliasInformation(new String[] {"TJOB","TEXTRA","TPHASE","TCAT","TRANTYP","TRUN","TSEQ","TRANDAT","TACTDAT","TDESC","TUNITS","TUNTCST","TAMOUNT","TDRACCT","TCRACCT","TREF1","TREF2","TAPPL","TBATCH","TSOURCE"}, new String[] {"TJOB","TEXTRA","TPHASE","TCAT","TRANTYP","TRUN","TSEQ","TRANDAT","TACTDAT","TDESC","TUNITS","TUNTCST","TAMOUNT","TDRACCT","TCRACCT","TREF1","TREF2","TAPPL","TBATCH","TSOURCE"}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewTransactionTransactionServiceSelect [!String:JCTNewFile:Default:@JCTNewFile]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewTransactionTransactionServiceSelect(@JCTNewFile String) AS SELECT TJOB, TEXTRA, TPHASE, TCAT, TRANTYP, TRUN, TSEQ, TRANDAT, TACTDAT, TDESC, TUNITS, TUNTCST, TAMOUNT, TDRACCT, TCRACCT, TREF1, TREF2, TAPPL, TBATCH, TSOURCE FROM  @JCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION> WHERE     TJOB=\"-+-&\"")]
		public static DataSet JctNewTransactionTransactionServiceSelect(string __paramJCTNewFile, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge throws StoredProcedureException before the out parameter is set or any
			// collection is built.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");
			
			DataSet results = new DataSet();
			// Only these twenty columns are requested from the scan; they match the column list in
			// the attributes.
			StringCollection columns = new StringCollection();
			columns.Add("TJOB");
			columns.Add("TEXTRA");
			columns.Add("TPHASE");
			columns.Add("TCAT");
			columns.Add("TRANTYP");
			columns.Add("TRUN");
			columns.Add("TSEQ");
			columns.Add("TRANDAT");
			columns.Add("TACTDAT");
			columns.Add("TDESC");
			columns.Add("TUNITS");
			columns.Add("TUNTCST");
			columns.Add("TAMOUNT");
			columns.Add("TDRACCT");
			columns.Add("TCRACCT");
			columns.Add("TREF1");
			columns.Add("TREF2");
			columns.Add("TAPPL");
			columns.Add("TBATCH");
			columns.Add("TSOURCE");

			// Must run before findParams is filled, because the resolved name is what gets stored
			// under __paramJCTNewFile.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "TRANSACTION");

			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);

			Hashtable aliases = new Hashtable();
			Hashtable noFormatAliases = new Hashtable();
			
			recordsaffected = 0;
			DataTable resultTable = null;
			// The table argument is the findParams key, not a table name. No other key is needed,
			// because TJOB is compared with a quoted literal rather than a token.
			resultTable = dbconnection.ExecuteScan("__paramJCTNewFile", " TJOB = \"-+-&\" ", findParams, aliases, columns, noFormatAliases, LockAction.DynaForm, "");
			results.Tables.Add(resultTable);
			
			// With the sort cleared, the view keeps table order. recordsaffected becomes the row
			// count, which is 0 when no row matches.
			if (resultTable != null)
			{
				results.Tables[0].DefaultView.Sort = "";
				recordsaffected = results.Tables[0].Rows.Count;
			}
			return results;
		}
        #endregion JctNewTransactionTransactionServiceSelect
	
		#region JctNewTransactionTransactionServiceInsert

		/// <summary>
		/// Inserts one transaction row of twenty columns into the resolved transaction table and
		/// returns the bridge's result table, or null if the bridge gave it no columns.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>")]
		[StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewTransactionTransactionServiceInsert [!String:JCTNewFile:Default:@JCTNewFile], [!String:TJOB:Default:@TJOB], [!String:TEXTRA:Default:@TEXTRA], [!String:TPHASE:Default:@TPHASE], [!String:TCAT:Default:@TCAT], [!Int16:TRANTYP:Default:@TRANTYP], [!Int32:TRUN:Default:@TRUN], [!Int32:TSEQ:Default:@TSEQ], [!DateTime:TRANDAT:Default:@TRANDAT], [!DateTime:TACTDAT:Default:@TACTDAT], [!String:TDESC:Default:@TDESC], [!Double:TUNITS:Default:@TUNITS], [!Double:TUNTCST:Default:@TUNTCST], [!Double:TAMOUNT:Default:@TAMOUNT], [!String:TDRACCT:Default:@TDRACCT], [!String:TCRACCT:Default:@TCRACCT], [!String:TREF1:Default:@TREF1], [!String:TREF2:Default:@TREF2], [!String:TAPPL:Default:@TAPPL], [!String:TBATCH:Default:@TBATCH], [!Int16:TSOURCE:Default:@TSOURCE]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewTransactionTransactionServiceInsert(@JCTNewFile String, @TJOB System.String, @TEXTRA System.String, @TPHASE System.String, @TCAT System.String, @TRANTYP System.Int16, @TRUN System.Int32, @TSEQ System.Int32, @TRANDAT System.DateTime, @TACTDAT System.DateTime, @TDESC System.String, @TUNITS System.Double, @TUNTCST System.Double, @TAMOUNT System.Double, @TDRACCT System.String, @TCRACCT System.String, @TREF1 System.String, @TREF2 System.String, @TAPPL System.String, @TBATCH System.String, @TSOURCE  System.Int16) AS INSERT INTO @JCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION> (TJOB, TEXTRA, TPHASE, TCAT, TRANTYP, TRUN, TSEQ, TRANDAT, TACTDAT, TDESC, TUNITS, TUNTCST, TAMOUNT, TDRACCT, TCRACCT, TREF1, TREF2, TAPPL, TBATCH, TSOURCE) VALUES(@TJOB, @TEXTRA, @TPHASE, @TCAT, @TRANTYP, @TRUN, @TSEQ, @TRANDAT, @TACTDAT, @TDESC, @TUNITS, @TUNTCST, @TAMOUNT, @TDRACCT, @TCRACCT, @TREF1, @TREF2, @TAPPL, @TBATCH, @TSOURCE)")]
		public static DataTable JctNewTransactionTransactionServiceInsert(string __paramJCTNewFile, string __paramTJOB, string __paramTEXTRA, string __paramTPHASE, string __paramTCAT, short __paramTRANTYP, int __paramTRUN, int __paramTSEQ, Object __paramTRANDAT, Object __paramTACTDAT, string __paramTDESC, double __paramTUNITS, double __paramTUNTCST, double __paramTAMOUNT, string __paramTDRACCT, string __paramTCRACCT, string __paramTREF1, string __paramTREF2, string __paramTAPPL, string __paramTBATCH, short __paramTSOURCE, IDataBridge dbconnection, out int recordsaffected)
		{
			// Checked first so nothing is built for a missing connection.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;
			
			// Column-to-value pairs for the insert, keyed by column name. For TRUN, TSEQ and the
			// two dates, the values differ in type or form from those stored in findParams.
			Hashtable aliases = new Hashtable();
			aliases.Add("TJOB", __paramTJOB);
			aliases.Add("TEXTRA", __paramTEXTRA);
			aliases.Add("TPHASE", __paramTPHASE);
			aliases.Add("TCAT", __paramTCAT);
			aliases.Add("TRANTYP", __paramTRANTYP);
			// TRUN and TSEQ arrive as int but are stored as uint by an unchecked cast, which keeps
			// the bits. So 5 stays 5, while -1 becomes 4294967295 instead of throwing. findParams
			// below still holds the original int.
			aliases.Add("TRUN", unchecked((uint)__paramTRUN));
			aliases.Add("TSEQ", unchecked((uint)__paramTSEQ));
			// Null and DBNull pass through untouched so an empty date can be written. Any other
			// object goes through Convert.ToDateTime, which throws for a value it can't convert,
			// before the bridge is called.
			aliases.Add("TRANDAT", (__paramTRANDAT == null || __paramTRANDAT is DBNull) ? __paramTRANDAT : System.Convert.ToDateTime(__paramTRANDAT));
			aliases.Add("TACTDAT", (__paramTACTDAT == null || __paramTACTDAT is DBNull) ? __paramTACTDAT : System.Convert.ToDateTime(__paramTACTDAT));
			aliases.Add("TDESC", __paramTDESC);
			// These values are already double, so the conversions return them as they are.
			aliases.Add("TUNITS", System.Convert.ToDouble(__paramTUNITS));
			aliases.Add("TUNTCST", System.Convert.ToDouble(__paramTUNTCST));
			aliases.Add("TAMOUNT", System.Convert.ToDouble(__paramTAMOUNT));
			aliases.Add("TDRACCT", __paramTDRACCT);
			aliases.Add("TCRACCT", __paramTCRACCT);
			aliases.Add("TREF1", __paramTREF1);
			aliases.Add("TREF2", __paramTREF2);
			aliases.Add("TAPPL", __paramTAPPL);
			aliases.Add("TBATCH", __paramTBATCH);
			aliases.Add("TSOURCE", __paramTSOURCE);
			// Resolved after aliases are built but before findParams is filled, and findParams is
			// the only place that holds the resolved name.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "TRANSACTION");
			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramTJOB", __paramTJOB);
			findParams.Add("__paramTEXTRA", __paramTEXTRA);
			findParams.Add("__paramTPHASE", __paramTPHASE);
			findParams.Add("__paramTCAT", __paramTCAT);
			findParams.Add("__paramTRANTYP", __paramTRANTYP);
			// Raw values are kept here, so TRUN and TSEQ are int in findParams but uint in
			// aliases.
			findParams.Add("__paramTRUN", __paramTRUN);
			findParams.Add("__paramTSEQ", __paramTSEQ);
			findParams.Add("__paramTRANDAT", __paramTRANDAT);
			findParams.Add("__paramTACTDAT", __paramTACTDAT);
			findParams.Add("__paramTDESC", __paramTDESC);
			findParams.Add("__paramTUNITS", __paramTUNITS);
			findParams.Add("__paramTUNTCST", __paramTUNTCST);
			findParams.Add("__paramTAMOUNT", __paramTAMOUNT);
			findParams.Add("__paramTDRACCT", __paramTDRACCT);
			findParams.Add("__paramTCRACCT", __paramTCRACCT);
			findParams.Add("__paramTREF1", __paramTREF1);
			findParams.Add("__paramTREF2", __paramTREF2);
			findParams.Add("__paramTAPPL", __paramTAPPL);
			findParams.Add("__paramTBATCH", __paramTBATCH);
			findParams.Add("__paramTSOURCE", __paramTSOURCE);

			// Empty table for the bridge to fill with any result it returns.
			DataTable resultTable = new DataTable();
			// No filter for an insert. QueryType.Insert picks the operation, and recordsaffected
			// is taken from the bridge's out value.
			dbconnection.ExecuteNonQuery("__paramJCTNewFile", "", findParams, aliases, QueryType.Insert, resultTable, out recordsaffected);
			
			// A result table with no columns is turned into null for the caller.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			
			return null;									
		}
		#endregion JctNewTransactionTransactionServiceInsert
	
		#region JctNewTransactionTransactionServiceUpdate

		/// <summary>
		/// Updates one transaction row. New values become the column values in aliases, and the
		/// filter requires each matched column to equal its Original_ value, so a row altered after
		/// it was read is not matched.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>")]
		[StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewTransactionTransactionServiceUpdate [!String:JCTNewFile:Default:@JCTNewFile], [!String:TJOB:Default:@TJOB], [!String:TJOB:Original:@Original_TJOB], [!String:TEXTRA:Default:@TEXTRA], [!String:TEXTRA:Original:@Original_TEXTRA], [!String:TPHASE:Default:@TPHASE], [!String:TPHASE:Original:@Original_TPHASE], [!String:TCAT:Default:@TCAT], [!String:TCAT:Original:@Original_TCAT], [!Int16:TRANTYP:Default:@TRANTYP], [!Int16:TRANTYP:Original:@Original_TRANTYP], [!UInt32:TRUN:Default:@TRUN], [!UInt32:TRUN:Original:@Original_TRUN], [!UInt32:TSEQ:Default:@TSEQ], [!UInt32:TSEQ:Original:@Original_TSEQ], [!DateTime:TRANDAT:Default:@TRANDAT], [!DateTime:TRANDAT:Original:@Original_TRANDAT], [!DateTime:TACTDAT:Default:@TACTDAT], [!DateTime:TACTDAT:Original:@Original_TACTDAT], [!String:TDESC:Default:@TDESC], [!String:TDESC:Original:@Original_TDESC], [!Double:TUNITS:Default:@TUNITS], [!Double:TUNITS:Original:@Original_TUNITS], [!Double:TUNTCST:Default:@TUNTCST], [!Double:TUNTCST:Original:@Original_TUNTCST], [!Double:TAMOUNT:Default:@TAMOUNT], [!Double:TAMOUNT:Original:@Original_TAMOUNT], [!String:TDRACCT:Default:@TDRACCT], [!String:TDRACCT:Original:@Original_TDRACCT], [!String:TCRACCT:Default:@TCRACCT], [!String:TCRACCT:Original:@Original_TCRACCT], [!String:TREF1:Default:@TREF1], [!String:TREF1:Original:@Original_TREF1], [!String:TREF2:Default:@TREF2], [!String:TREF2:Original:@Original_TREF2], [!String:TAPPL:Default:@TAPPL], [!String:TAPPL:Original:@Original_TAPPL], [!String:TBATCH:Default:@TBATCH], [!String:TBATCH:Original:@Original_TBATCH], [!Int16:TSOURCE:Default:@TSOURCE], [!Int16:TSOURCE:Original:@Original_TSOURCE]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewTransactionTransactionServiceUpdate (@JCTNewFile String, @TJOB System.String, @Original_TJOB System.String, @TEXTRA System.String, @Original_TEXTRA System.String, @TPHASE System.String, @Original_TPHASE System.String, @TCAT System.String, @Original_TCAT System.String, @TRANTYP System.Int16, @Original_TRANTYP System.Int16, @TRUN System.UInt32, @Original_TRUN System.UInt32, @TSEQ System.UInt32, @Original_TSEQ System.UInt32, @TRANDAT System.DateTime, @Original_TRANDAT System.DateTime, @TACTDAT System.DateTime, @Original_TACTDAT System.DateTime, @TDESC System.String, @Original_TDESC System.String, @TUNITS System.Double, @Original_TUNITS System.Double, @TUNTCST System.Double, @Original_TUNTCST System.Double, @TAMOUNT System.Double, @Original_TAMOUNT System.Double, @TDRACCT System.String, @Original_TDRACCT System.String, @TCRACCT System.String, @Original_TCRACCT System.String, @TREF1 System.String, @Original_TREF1 System.String, @TREF2 System.String, @Original_TREF2 System.String, @TAPPL System.String, @Original_TAPPL System.String, @TBATCH System.String, @Original_TBATCH System.String, @TSOURCE System.Int16, @Original_TSOURCE System.Int16) AS UPDATE @JCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION> SET  TJOB=@TJOB, TEXTRA=@TEXTRA, TPHASE=@TPHASE, TCAT=@TCAT, TRANTYP=@TRANTYP, TRUN=@TRUN, TSEQ=@TSEQ, TRANDAT=@TRANDAT, TACTDAT=@TACTDAT, TDESC=@TDESC, TUNITS=@TUNITS, TUNTCST=@TUNTCST, TAMOUNT=@TAMOUNT, TDRACCT=@TDRACCT, TCRACCT=@TCRACCT, TREF1=@TREF1, TREF2=@TREF2, TAPPL=@TAPPL, TBATCH=@TBATCH, TSOURCE=@TSOURCE WHERE TJOB=@Original_TJOB and TEXTRA=@Original_TEXTRA and TPHASE=@Original_TPHASE and TCAT=@Original_TCAT and TRANTYP=@Original_TRANTYP and TRUN=@Original_TRUN and TSEQ=@Original_TSEQ and TRANDAT=@Original_TRANDAT and TACTDAT=@Original_TACTDAT and TDESC=@Original_TDESC and TUNITS=@Original_TUNITS and TUNTCST=@Original_TUNTCST and TAMOUNT=@Original_TAMOUNT and TAPPL=@Original_TAPPL and TBATCH=@Original_TBATCH and TSOURCE=@Original_TSOURCE")]
		public static DataTable JctNewTransactionTransactionServiceUpdate(string __paramJCTNewFile, string __paramTJOB, string __paramOriginal_TJOB, string __paramTEXTRA, string __paramOriginal_TEXTRA, string __paramTPHASE, string __paramOriginal_TPHASE, string __paramTCAT, string __paramOriginal_TCAT, short __paramTRANTYP, short __paramOriginal_TRANTYP, uint __paramTRUN, uint __paramOriginal_TRUN, uint __paramTSEQ, uint __paramOriginal_TSEQ, Object __paramTRANDAT, Object __paramOriginal_TRANDAT, Object __paramTACTDAT, Object __paramOriginal_TACTDAT, string __paramTDESC, string __paramOriginal_TDESC, double __paramTUNITS, double __paramOriginal_TUNITS, double __paramTUNTCST, double __paramOriginal_TUNTCST, double __paramTAMOUNT, double __paramOriginal_TAMOUNT, string __paramTDRACCT, string __paramOriginal_TDRACCT, string __paramTCRACCT, string __paramOriginal_TCRACCT, string __paramTREF1, string __paramOriginal_TREF1, string __paramTREF2, string __paramOriginal_TREF2, string __paramTAPPL, string __paramOriginal_TAPPL, string __paramTBATCH, string __paramOriginal_TBATCH, short __paramTSOURCE, short __paramOriginal_TSOURCE, IDataBridge dbconnection, out int recordsaffected)
		{
			// Checked before anything is built; the out parameter is not assigned on this path.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			recordsaffected = 0;
			
			// Only new values are written here; Original_ values reach the filter through
			// findParams.
			Hashtable aliases = new Hashtable();
			aliases.Add("TJOB", __paramTJOB);
			aliases.Add("TEXTRA", __paramTEXTRA);
			aliases.Add("TPHASE", __paramTPHASE);
			aliases.Add("TCAT", __paramTCAT);
			aliases.Add("TRANTYP", __paramTRANTYP);
			// TRUN and TSEQ come in as uint in this method, so they are stored as is, with no cast
			// like the one in the insert.
			aliases.Add("TRUN", __paramTRUN);
			aliases.Add("TSEQ", __paramTSEQ);
			// Same null and DBNull passthrough as the insert; other values go through
			// Convert.ToDateTime and throw if they can't be converted.
			aliases.Add("TRANDAT", (__paramTRANDAT == null || __paramTRANDAT is DBNull) ? __paramTRANDAT : System.Convert.ToDateTime(__paramTRANDAT));
			aliases.Add("TACTDAT", (__paramTACTDAT == null || __paramTACTDAT is DBNull) ? __paramTACTDAT : System.Convert.ToDateTime(__paramTACTDAT));
			aliases.Add("TDESC", __paramTDESC);
			aliases.Add("TUNITS", System.Convert.ToDouble(__paramTUNITS));
			aliases.Add("TUNTCST", System.Convert.ToDouble(__paramTUNTCST));
			aliases.Add("TAMOUNT", System.Convert.ToDouble(__paramTAMOUNT));
			aliases.Add("TDRACCT", __paramTDRACCT);
			aliases.Add("TCRACCT", __paramTCRACCT);
			aliases.Add("TREF1", __paramTREF1);
			aliases.Add("TREF2", __paramTREF2);
			aliases.Add("TAPPL", __paramTAPPL);
			aliases.Add("TBATCH", __paramTBATCH);
			aliases.Add("TSOURCE", __paramTSOURCE);
			// Resolved before findParams stores it.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "TRANSACTION");
			Hashtable findParams = new Hashtable();
			// Every parameter, new and Original_, is stored. That includes Original_ TDRACCT,
			// TCRACCT, TREF1 and TREF2, which the filter below does not name.
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramTJOB", __paramTJOB);
			findParams.Add("__paramOriginal_TJOB", __paramOriginal_TJOB);
			findParams.Add("__paramTEXTRA", __paramTEXTRA);
			findParams.Add("__paramOriginal_TEXTRA", __paramOriginal_TEXTRA);
			findParams.Add("__paramTPHASE", __paramTPHASE);
			findParams.Add("__paramOriginal_TPHASE", __paramOriginal_TPHASE);
			findParams.Add("__paramTCAT", __paramTCAT);
			findParams.Add("__paramOriginal_TCAT", __paramOriginal_TCAT);
			findParams.Add("__paramTRANTYP", __paramTRANTYP);
			findParams.Add("__paramOriginal_TRANTYP", __paramOriginal_TRANTYP);
			findParams.Add("__paramTRUN", __paramTRUN);
			findParams.Add("__paramOriginal_TRUN", __paramOriginal_TRUN);
			findParams.Add("__paramTSEQ", __paramTSEQ);
			findParams.Add("__paramOriginal_TSEQ", __paramOriginal_TSEQ);
			findParams.Add("__paramTRANDAT", __paramTRANDAT);
			findParams.Add("__paramOriginal_TRANDAT", __paramOriginal_TRANDAT);
			findParams.Add("__paramTACTDAT", __paramTACTDAT);
			findParams.Add("__paramOriginal_TACTDAT", __paramOriginal_TACTDAT);
			findParams.Add("__paramTDESC", __paramTDESC);
			findParams.Add("__paramOriginal_TDESC", __paramOriginal_TDESC);
			findParams.Add("__paramTUNITS", __paramTUNITS);
			findParams.Add("__paramOriginal_TUNITS", __paramOriginal_TUNITS);
			findParams.Add("__paramTUNTCST", __paramTUNTCST);
			findParams.Add("__paramOriginal_TUNTCST", __paramOriginal_TUNTCST);
			findParams.Add("__paramTAMOUNT", __paramTAMOUNT);
			findParams.Add("__paramOriginal_TAMOUNT", __paramOriginal_TAMOUNT);
			findParams.Add("__paramTDRACCT", __paramTDRACCT);
			findParams.Add("__paramOriginal_TDRACCT", __paramOriginal_TDRACCT);
			findParams.Add("__paramTCRACCT", __paramTCRACCT);
			findParams.Add("__paramOriginal_TCRACCT", __paramOriginal_TCRACCT);
			findParams.Add("__paramTREF1", __paramTREF1);
			findParams.Add("__paramOriginal_TREF1", __paramOriginal_TREF1);
			findParams.Add("__paramTREF2", __paramTREF2);
			findParams.Add("__paramOriginal_TREF2", __paramOriginal_TREF2);
			findParams.Add("__paramTAPPL", __paramTAPPL);
			findParams.Add("__paramOriginal_TAPPL", __paramOriginal_TAPPL);
			findParams.Add("__paramTBATCH", __paramTBATCH);
			findParams.Add("__paramOriginal_TBATCH", __paramOriginal_TBATCH);
			findParams.Add("__paramTSOURCE", __paramTSOURCE);
			findParams.Add("__paramOriginal_TSOURCE", __paramOriginal_TSOURCE);

			DataTable resultTable = new DataTable();
			// The filter lists sixteen Original_ comparisons. TDRACCT, TCRACCT, TREF1 and TREF2
			// are not among them, so rows are matched without regard to those four columns, while
			// their new values from aliases are still written.
			dbconnection.ExecuteNonQuery("__paramJCTNewFile", " TJOB = __paramOriginal_TJOB   AND   TEXTRA = __paramOriginal_TEXTRA   AND   TPHASE = __paramOriginal_TPHASE   AND   TCAT = __paramOriginal_TCAT   AND   TRANTYP = __paramOriginal_TRANTYP   AND   TRUN = __paramOriginal_TRUN   AND   TSEQ = __paramOriginal_TSEQ   AND   TRANDAT = __paramOriginal_TRANDAT   AND   TACTDAT = __paramOriginal_TACTDAT   AND   TDESC = __paramOriginal_TDESC   AND   TUNITS = __paramOriginal_TUNITS   AND   TUNTCST = __paramOriginal_TUNTCST   AND   TAMOUNT = __paramOriginal_TAMOUNT   AND   TAPPL = __paramOriginal_TAPPL   AND   TBATCH = __paramOriginal_TBATCH   AND   TSOURCE = __paramOriginal_TSOURCE ", findParams, aliases, QueryType.Update, resultTable, out recordsaffected);
			
			// Returns null instead of a table with no columns, as the insert does.
			if (resultTable.Columns.Count > 0)
				return resultTable;
			
			return null;									
		}
		#endregion JctNewTransactionTransactionServiceUpdate
	
		#region JctNewTransactionTransactionServiceDelete

		/// <summary>
		/// Deletes transaction rows in the resolved transaction table whose twenty columns all
		/// equal the given Original_ values. It returns nothing, and the count comes back through
		/// recordsaffected.
		/// </summary>
		[StoredProcedureTableName("__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>")]
		[StoredProcedureAliasInformation(new String[] {}, new String[] {}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"}, new String[] {"__paramJCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION>"})]
		[StoredProcedureCall("call tspath://shared/Sage.MINOVIO.TransactionServiceJCStoredProcedures.dll;Sage.MINOVIO.TransactionServiceJCStoredProcedures.StoredProcedures;JctNewTransactionTransactionServiceDelete [!String:JCTNewFile:Default:@JCTNewFile], [!String:TJOB:Original:@Original_TJOB], [!String:TEXTRA:Original:@Original_TEXTRA], [!String:TPHASE:Original:@Original_TPHASE], [!String:TCAT:Original:@Original_TCAT], [!Int16:TRANTYP:Original:@Original_TRANTYP], [!UInt32:TRUN:Original:@Original_TRUN], [!UInt32:TSEQ:Original:@Original_TSEQ], [!DateTime:TRANDAT:Original:@Original_TRANDAT], [!DateTime:TACTDAT:Original:@Original_TACTDAT], [!String:TDESC:Original:@Original_TDESC], [!Double:TUNITS:Original:@Original_TUNITS], [!Double:TUNTCST:Original:@Original_TUNTCST], [!Double:TAMOUNT:Original:@Original_TAMOUNT], [!String:TDRACCT:Original:@Original_TDRACCT], [!String:TCRACCT:Original:@Original_TCRACCT], [!String:TREF1:Original:@Original_TREF1], [!String:TREF2:Original:@Original_TREF2], [!String:TAPPL:Original:@Original_TAPPL], [!String:TBATCH:Original:@Original_TBATCH], [!Int16:TSOURCE:Original:@Original_TSOURCE]")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE JctNewTransactionTransactionServiceDelete (@JCTNewFile String, @Original_TJOB System.String, @Original_TEXTRA System.String, @Original_TPHASE System.String, @Original_TCAT System.String, @Original_TRANTYP System.Int16, @Original_TRUN System.UInt32, @Original_TSEQ System.UInt32, @Original_TRANDAT System.DateTime, @Original_TACTDAT System.DateTime, @Original_TDESC System.String, @Original_TUNITS System.Double, @Original_TUNTCST System.Double, @Original_TAMOUNT System.Double, @Original_TDRACCT System.String, @Original_TCRACCT System.String, @Original_TREF1 System.String, @Original_TREF2 System.String, @Original_TAPPL System.String, @Original_TBATCH System.String, @Original_TSOURCE System.Int16) AS DELETE FROM @JCTNewFile<JCT_NEW_TRANSACTION|TRANSACTION> WHERE TJOB=@Original_TJOB and TEXTRA=@Original_TEXTRA and TPHASE=@Original_TPHASE and TCAT=@Original_TCAT and TRANTYP=@Original_TRANTYP and TRUN=@Original_TRUN and TSEQ=@Original_TSEQ and TRANDAT=@Original_TRANDAT and TACTDAT=@Original_TACTDAT and TDESC=@Original_TDESC and TUNITS=@Original_TUNITS and TUNTCST=@Original_TUNTCST and TAMOUNT=@Original_TAMOUNT and TDRACCT=@Original_TDRACCT and TCRACCT=@Original_TCRACCT and TREF1=@Original_TREF1 and TREF2=@Original_TREF2 and TAPPL=@Original_TAPPL and TBATCH=@Original_TBATCH and TSOURCE=@Original_TSOURCE")]
		public static void JctNewTransactionTransactionServiceDelete(string __paramJCTNewFile, string __paramOriginal_TJOB, string __paramOriginal_TEXTRA, string __paramOriginal_TPHASE, string __paramOriginal_TCAT, short __paramOriginal_TRANTYP, uint __paramOriginal_TRUN, uint __paramOriginal_TSEQ, Object __paramOriginal_TRANDAT, Object __paramOriginal_TACTDAT, string __paramOriginal_TDESC, double __paramOriginal_TUNITS, double __paramOriginal_TUNTCST, double __paramOriginal_TAMOUNT, string __paramOriginal_TDRACCT, string __paramOriginal_TCRACCT, string __paramOriginal_TREF1, string __paramOriginal_TREF2, string __paramOriginal_TAPPL, string __paramOriginal_TBATCH, short __paramOriginal_TSOURCE, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge throws here, before the table name is resolved.
			if (dbconnection == null)
				throw new StoredProcedureException("Bad Connection");

			// Resolved first, before any parameter is stored, so findParams receives the resolved
			// name.
			__paramJCTNewFile = dbconnection.GetTableName(__paramJCTNewFile, "TRANSACTION");
			// Only Original_ values exist here, because a delete writes no new values.
			Hashtable findParams = new Hashtable();
			findParams.Add("__paramJCTNewFile", __paramJCTNewFile);
			findParams.Add("__paramOriginal_TJOB", __paramOriginal_TJOB);
			findParams.Add("__paramOriginal_TEXTRA", __paramOriginal_TEXTRA);
			findParams.Add("__paramOriginal_TPHASE", __paramOriginal_TPHASE);
			findParams.Add("__paramOriginal_TCAT", __paramOriginal_TCAT);
			findParams.Add("__paramOriginal_TRANTYP", __paramOriginal_TRANTYP);
			findParams.Add("__paramOriginal_TRUN", __paramOriginal_TRUN);
			findParams.Add("__paramOriginal_TSEQ", __paramOriginal_TSEQ);
			findParams.Add("__paramOriginal_TRANDAT", __paramOriginal_TRANDAT);
			findParams.Add("__paramOriginal_TACTDAT", __paramOriginal_TACTDAT);
			findParams.Add("__paramOriginal_TDESC", __paramOriginal_TDESC);
			findParams.Add("__paramOriginal_TUNITS", __paramOriginal_TUNITS);
			findParams.Add("__paramOriginal_TUNTCST", __paramOriginal_TUNTCST);
			findParams.Add("__paramOriginal_TAMOUNT", __paramOriginal_TAMOUNT);
			findParams.Add("__paramOriginal_TDRACCT", __paramOriginal_TDRACCT);
			findParams.Add("__paramOriginal_TCRACCT", __paramOriginal_TCRACCT);
			findParams.Add("__paramOriginal_TREF1", __paramOriginal_TREF1);
			findParams.Add("__paramOriginal_TREF2", __paramOriginal_TREF2);
			findParams.Add("__paramOriginal_TAPPL", __paramOriginal_TAPPL);
			findParams.Add("__paramOriginal_TBATCH", __paramOriginal_TBATCH);
			findParams.Add("__paramOriginal_TSOURCE", __paramOriginal_TSOURCE);

			// Assigned before the call; the bridge's out parameter then replaces it.
			recordsaffected = 0;
			// All twenty columns are compared, unlike the update filter, which leaves out four.
			// aliases is passed as null, and this call takes no result table.
			dbconnection.ExecuteNonQuery("__paramJCTNewFile", " TJOB = __paramOriginal_TJOB   AND   TEXTRA = __paramOriginal_TEXTRA   AND   TPHASE = __paramOriginal_TPHASE   AND   TCAT = __paramOriginal_TCAT   AND   TRANTYP = __paramOriginal_TRANTYP   AND   TRUN = __paramOriginal_TRUN   AND   TSEQ = __paramOriginal_TSEQ   AND   TRANDAT = __paramOriginal_TRANDAT   AND   TACTDAT = __paramOriginal_TACTDAT   AND   TDESC = __paramOriginal_TDESC   AND   TUNITS = __paramOriginal_TUNITS   AND   TUNTCST = __paramOriginal_TUNTCST   AND   TAMOUNT = __paramOriginal_TAMOUNT   AND   TDRACCT = __paramOriginal_TDRACCT   AND   TCRACCT = __paramOriginal_TCRACCT   AND   TREF1 = __paramOriginal_TREF1   AND   TREF2 = __paramOriginal_TREF2   AND   TAPPL = __paramOriginal_TAPPL   AND   TBATCH = __paramOriginal_TBATCH   AND   TSOURCE = __paramOriginal_TSOURCE ", findParams, null, QueryType.Delete, out recordsaffected);
			
			return;									
		}
        #endregion JctNewTransactionTransactionServiceDelete
    }
}
