/*
 * Exposes a security activity category table and a security role table as static stored-procedure
 * methods that run through an IDataBridge, not SQL text. Each method first rejects a null bridge
 * with a StoredProcedureException. It then packs its arguments into Hashtables keyed by parameter
 * or column name and makes a single bridge call: GetRecordCount for the counts, ExecuteScan for
 * the role reads, and ExecuteNonQuery for category insert, update and delete. The attributes on
 * each method carry the equivalent SQL and a call signature whose parameter order matches the
 * method's own. Reads return a DataSet holding one table, writes return a DataTable, null or
 * nothing, and every method assigns the out parameter recordsaffected.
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
		/// <summary>
		/// Counts rows of the activity category table by asking the bridge's GetRecordCount for the
		/// table name. The DataSet it returns wraps that single table, and recordsaffected stays 0
		/// because nothing after its reset assigns it.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY_COUNT (@WhereClause System.String) AS SELECT COUNT(SACID) FROM QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		[StoredProcedureColumns("SACID")]
		[StoredProcedureAliasInformation(new String[] { "SACID" }, new String[] { "SACID" }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		public static System.Data.DataSet QXM_MASTER_SECURITYACTIVITYCATEGORY_COUNT(String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Every method here starts with this guard, so a null bridge fails before any
			// Hashtable is built or any bridge call is made.
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			System.Data.DataSet _return_dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection _return_columns = new StringCollection();
			_return_columns.Add("SACID");
			System.Collections.Hashtable _params = new Hashtable();
			_params.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable _matchColumns = new Hashtable();
			System.Collections.Hashtable _caseSensitives = new Hashtable();
			// recordsaffected is an out parameter, so the language requires it to be assigned
			// before the method returns.
			recordsaffected = 0;
			System.Data.DataTable _return_table_ = null;
			_return_table_ = dbconnection.GetRecordCount("QXM_MASTER_SECURITYACTIVITYCATEGORY");
			// The caller reads the count from the first table of the DataSet, whose layout is
			// whatever GetRecordCount produces.
			_return_dataset.Tables.Add(_return_table_);
			return _return_dataset;
		}

		/// <summary>
		/// Updates one category row with optimistic concurrency: it takes the new value of each
		/// non-key column and the original value of every column, the key included, and changes the
		/// row only if it still holds all the originals. In the call attribute each bracket gives a
		/// type, a column and whether it feeds the new value (Default) or the value read earlier
		/// (Original), in the same order as the method's parameters. SACID itself is only matched,
		/// never changed.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY_UPDATE [!String:SACID:Original:@Original_SACID], [!String:SACNAME:Default:@SACNAME], [!String:SACNAME:Original:@Original_SACNAME], [!String:SACDNAM:Default:@SACDNAM], [!String:SACDNAM:Original:@Original_SACDNAM], [!String:SACDESC:Default:@SACDESC], [!String:SACDESC:Original:@Original_SACDESC], [!Double:SACRORD:Default:@SACRORD], [!Double:SACRORD:Original:@Original_SACRORD], [!String:SACPACI:Default:@SACPACI], [!String:SACPACI:Original:@Original_SACPACI], [!Double:SACLNUM:Default:@SACLNUM], [!Double:SACLNUM:Original:@Original_SACLNUM], [!Double:SACRNUM:Default:@SACRNUM], [!Double:SACRNUM:Original:@Original_SACRNUM], [!Boolean:SACDSPL:Default:@SACDSPL], [!Boolean:SACDSPL:Original:@Original_SACDSPL], [!Boolean:SACTRCK:Default:@SACTRCK], [!Boolean:SACTRCK:Original:@Original_SACTRCK], [!String:SACOSTM:Default:@SACOSTM], [!String:SACOSTM:Original:@Original_SACOSTM], [!DateTime:SACDSTM:Default:@SACDSTM], [!DateTime:SACDSTM:Original:@Original_SACDSTM], [!DateTime:SACTSTM:Default:@SACTSTM], [!DateTime:SACTSTM:Original:@Original_SACTSTM]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY_UPDATE ( @Original_SACID System.String, @SACNAME System.String, @Original_SACNAME System.String, @SACDNAM System.String, @Original_SACDNAM System.String, @SACDESC System.String, @Original_SACDESC System.String, @SACRORD System.Double, @Original_SACRORD System.Double, @SACPACI System.String, @Original_SACPACI System.String, @SACLNUM System.Double, @Original_SACLNUM System.Double, @SACRNUM System.Double, @Original_SACRNUM System.Double, @SACDSPL System.Boolean, @Original_SACDSPL System.Boolean, @SACTRCK System.Boolean, @Original_SACTRCK System.Boolean, @SACOSTM System.String, @Original_SACOSTM System.String, @SACDSTM System.DateTime, @Original_SACDSTM System.DateTime, @SACTSTM System.DateTime, @Original_SACTSTM System.DateTime) AS UPDATE QXM_MASTER_SECURITYACTIVITYCATEGORY SET SACNAME=@SACNAME, SACDNAM=@SACDNAM, SACDESC=@SACDESC, SACRORD=@SACRORD, SACPACI=@SACPACI, SACLNUM=@SACLNUM, SACRNUM=@SACRNUM, SACDSPL=@SACDSPL, SACTRCK=@SACTRCK, SACOSTM=@SACOSTM, SACDSTM=@SACDSTM, SACTSTM=@SACTSTM WHERE SACID=@Original_SACID and SACNAME=@Original_SACNAME and SACDNAM=@Original_SACDNAM and SACDESC=@Original_SACDESC and SACRORD=@Original_SACRORD and SACPACI=@Original_SACPACI and SACLNUM=@Original_SACLNUM and SACRNUM=@Original_SACRNUM and SACDSPL=@Original_SACDSPL and SACTRCK=@Original_SACTRCK and SACOSTM=@Original_SACOSTM and SACDSTM=@Original_SACDSTM and SACTSTM=@Original_SACTSTM")]
		[StoredProcedureAliasInformation(new String[] { }, new String[] { }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		public static System.Data.DataTable QXM_MASTER_SECURITYACTIVITYCATEGORY_UPDATE(String __paramOriginal_SACID, String __paramSACNAME, String __paramOriginal_SACNAME, String __paramSACDNAM, String __paramOriginal_SACDNAM, String __paramSACDESC, String __paramOriginal_SACDESC, double __paramSACRORD, double __paramOriginal_SACRORD, String __paramSACPACI, String __paramOriginal_SACPACI, double __paramSACLNUM, double __paramOriginal_SACLNUM, double __paramSACRNUM, double __paramOriginal_SACRNUM, bool __paramSACDSPL, bool __paramOriginal_SACDSPL, bool __paramSACTRCK, bool __paramOriginal_SACTRCK, String __paramSACOSTM, String __paramOriginal_SACOSTM, object __paramSACDSTM, object __paramOriginal_SACDSTM, object __paramSACTSTM, object __paramOriginal_SACTSTM, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			// Assigned first to meet the out rule; ExecuteNonQuery assigns it again through its
			// own out parameter.
			recordsaffected = 0;
			// colVals maps column name to new value and is what the bridge writes. It has twelve
			// entries, one for each SET column of the query attribute, and no SACID.
			Hashtable colVals = new Hashtable();
			colVals.Add("SACNAME", __paramSACNAME);
			colVals.Add("SACDNAM", __paramSACDNAM);
			colVals.Add("SACDESC", __paramSACDESC);
			colVals.Add("SACRORD", __paramSACRORD);
			colVals.Add("SACPACI", __paramSACPACI);
			colVals.Add("SACLNUM", __paramSACLNUM);
			colVals.Add("SACRNUM", __paramSACRNUM);
			colVals.Add("SACDSPL", __paramSACDSPL);
			colVals.Add("SACTRCK", __paramSACTRCK);
			colVals.Add("SACOSTM", __paramSACOSTM);
			// The date columns arrive as object so that null or DBNull can be passed, and those
			// two go through unchanged. Any other value goes through Convert.ToDateTime, which
			// returns a DateTime as it is, parses a string, and throws for types it cannot
			// convert, such as a bool or a double.
			colVals.Add("SACDSTM", ((__paramSACDSTM == null || __paramSACDSTM is System.DBNull)?(__paramSACDSTM):(System.Convert.ToDateTime(__paramSACDSTM))));
			colVals.Add("SACTSTM", ((__paramSACTSTM == null || __paramSACTSTM is System.DBNull)?(__paramSACTSTM):(System.Convert.ToDateTime(__paramSACTSTM))));
			// _params holds all 25 arguments, new and original, each under its own parameter name.
			// The keys must stay the same as the names written in the filter string below, because
			// that string refers to the original values only by these keys. The date entries keep
			// the raw objects, not the converted ones in colVals.
			Hashtable _params = new Hashtable();
			_params.Add("__paramOriginal_SACID", __paramOriginal_SACID);
			_params.Add("__paramSACNAME", __paramSACNAME);
			_params.Add("__paramOriginal_SACNAME", __paramOriginal_SACNAME);
			_params.Add("__paramSACDNAM", __paramSACDNAM);
			_params.Add("__paramOriginal_SACDNAM", __paramOriginal_SACDNAM);
			_params.Add("__paramSACDESC", __paramSACDESC);
			_params.Add("__paramOriginal_SACDESC", __paramOriginal_SACDESC);
			_params.Add("__paramSACRORD", __paramSACRORD);
			_params.Add("__paramOriginal_SACRORD", __paramOriginal_SACRORD);
			_params.Add("__paramSACPACI", __paramSACPACI);
			_params.Add("__paramOriginal_SACPACI", __paramOriginal_SACPACI);
			_params.Add("__paramSACLNUM", __paramSACLNUM);
			_params.Add("__paramOriginal_SACLNUM", __paramOriginal_SACLNUM);
			_params.Add("__paramSACRNUM", __paramSACRNUM);
			_params.Add("__paramOriginal_SACRNUM", __paramOriginal_SACRNUM);
			_params.Add("__paramSACDSPL", __paramSACDSPL);
			_params.Add("__paramOriginal_SACDSPL", __paramOriginal_SACDSPL);
			_params.Add("__paramSACTRCK", __paramSACTRCK);
			_params.Add("__paramOriginal_SACTRCK", __paramOriginal_SACTRCK);
			_params.Add("__paramSACOSTM", __paramSACOSTM);
			_params.Add("__paramOriginal_SACOSTM", __paramOriginal_SACOSTM);
			_params.Add("__paramSACDSTM", __paramSACDSTM);
			_params.Add("__paramOriginal_SACDSTM", __paramOriginal_SACDSTM);
			_params.Add("__paramSACTSTM", __paramSACTSTM);
			_params.Add("__paramOriginal_SACTSTM", __paramOriginal_SACTSTM);
			// An empty table is handed to the bridge so it can add result columns; the return
			// value below depends on whether it did.
			DataTable _return_results = new DataTable();
			// The filter joins thirteen equalities with AND, one for each column. Each compares
			// the stored column with the matching original-value key in _params. If any of these
			// columns changed after the caller read the row, no row matches. recordsaffected holds
			// whatever count the bridge reports, so callers should check it.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACID = __paramOriginal_SACID " +
"  AND  " +
" SACNAME = __paramOriginal_SACNAME " +
"  AND  " +
" SACDNAM = __paramOriginal_SACDNAM " +
"  AND  " +
" SACDESC = __paramOriginal_SACDESC " +
"  AND  " +
" SACRORD = __paramOriginal_SACRORD " +
"  AND  " +
" SACPACI = __paramOriginal_SACPACI " +
"  AND  " +
" SACLNUM = __paramOriginal_SACLNUM " +
"  AND  " +
" SACRNUM = __paramOriginal_SACRNUM " +
"  AND  " +
" SACDSPL = __paramOriginal_SACDSPL " +
"  AND  " +
" SACTRCK = __paramOriginal_SACTRCK " +
"  AND  " +
" SACOSTM = __paramOriginal_SACOSTM " +
"  AND  " +
" SACDSTM = __paramOriginal_SACDSTM " +
"  AND  " +
" SACTSTM = __paramOriginal_SACTSTM ", _params, colVals, QueryType.Update, _return_results, out recordsaffected);
			// A table is returned only when the bridge gave it columns; otherwise the caller gets
			// null and must test for it before reading results.
			if (_return_results.Columns.Count > 0)
			{
				return _return_results;
			}
			return null;
		}

		/// <summary>
		/// Inserts one category row with all thirteen columns, SACID included, each taken straight
		/// from the arguments. There are no original values, and the filter passed to the bridge is
		/// empty.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY_INSERT [!String:SACID:Default:@SACID], [!String:SACNAME:Default:@SACNAME], [!String:SACDNAM:Default:@SACDNAM], [!String:SACDESC:Default:@SACDESC], [!Double:SACRORD:Default:@SACRORD], [!String:SACPACI:Default:@SACPACI], [!Double:SACLNUM:Default:@SACLNUM], [!Double:SACRNUM:Default:@SACRNUM], [!Boolean:SACDSPL:Default:@SACDSPL], [!Boolean:SACTRCK:Default:@SACTRCK], [!String:SACOSTM:Default:@SACOSTM], [!DateTime:SACDSTM:Default:@SACDSTM], [!DateTime:SACTSTM:Default:@SACTSTM]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY_INSERT (@SACID System.String, @SACNAME System.String, @SACDNAM System.String, @SACDESC System.String, @SACRORD System.Double, @SACPACI System.String, @SACLNUM System.Double, @SACRNUM System.Double, @SACDSPL System.Boolean, @SACTRCK System.Boolean, @SACOSTM System.String, @SACDSTM System.DateTime, @SACTSTM System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYACTIVITYCATEGORY (SACID, SACNAME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, SACTSTM) VALUES(@SACID, @SACNAME, @SACDNAM, @SACDESC, @SACRORD, @SACPACI, @SACLNUM, @SACRNUM, @SACDSPL, @SACTRCK, @SACOSTM, @SACDSTM, @SACTSTM)")]
		[StoredProcedureAliasInformation(new String[] { }, new String[] { }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		public static System.Data.DataTable QXM_MASTER_SECURITYACTIVITYCATEGORY_INSERT(String __paramSACID, String __paramSACNAME, String __paramSACDNAM, String __paramSACDESC, double __paramSACRORD, String __paramSACPACI, double __paramSACLNUM, double __paramSACRNUM, bool __paramSACDSPL, bool __paramSACTRCK, String __paramSACOSTM, object __paramSACDSTM, object __paramSACTSTM, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			recordsaffected = 0;
			// Unlike in the update, colVals carries SACID here, so the key is written as a new
			// value. The date columns get the same null, DBNull and conversion handling as in the
			// update.
			Hashtable colVals = new Hashtable();
			colVals.Add("SACID", __paramSACID);
			colVals.Add("SACNAME", __paramSACNAME);
			colVals.Add("SACDNAM", __paramSACDNAM);
			colVals.Add("SACDESC", __paramSACDESC);
			colVals.Add("SACRORD", __paramSACRORD);
			colVals.Add("SACPACI", __paramSACPACI);
			colVals.Add("SACLNUM", __paramSACLNUM);
			colVals.Add("SACRNUM", __paramSACRNUM);
			colVals.Add("SACDSPL", __paramSACDSPL);
			colVals.Add("SACTRCK", __paramSACTRCK);
			colVals.Add("SACOSTM", __paramSACOSTM);
			colVals.Add("SACDSTM", ((__paramSACDSTM == null || __paramSACDSTM is System.DBNull)?(__paramSACDSTM):(System.Convert.ToDateTime(__paramSACDSTM))));
			colVals.Add("SACTSTM", ((__paramSACTSTM == null || __paramSACTSTM is System.DBNull)?(__paramSACTSTM):(System.Convert.ToDateTime(__paramSACTSTM))));
			// _params mirrors the thirteen arguments under their parameter names; the date entries
			// keep the raw objects passed in.
			Hashtable _params = new Hashtable();
			_params.Add("__paramSACID", __paramSACID);
			_params.Add("__paramSACNAME", __paramSACNAME);
			_params.Add("__paramSACDNAM", __paramSACDNAM);
			_params.Add("__paramSACDESC", __paramSACDESC);
			_params.Add("__paramSACRORD", __paramSACRORD);
			_params.Add("__paramSACPACI", __paramSACPACI);
			_params.Add("__paramSACLNUM", __paramSACLNUM);
			_params.Add("__paramSACRNUM", __paramSACRNUM);
			_params.Add("__paramSACDSPL", __paramSACDSPL);
			_params.Add("__paramSACTRCK", __paramSACTRCK);
			_params.Add("__paramSACOSTM", __paramSACOSTM);
			_params.Add("__paramSACDSTM", __paramSACDSTM);
			_params.Add("__paramSACTSTM", __paramSACTSTM);
			DataTable _return_results = new DataTable();
			// QueryType.Insert with colVals tells the bridge what to write. The results table and
			// the null return follow the same rule as in the update.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITYCATEGORY", "", _params, colVals, QueryType.Insert, _return_results, out recordsaffected);
			if (_return_results.Columns.Count > 0)
			{
				return _return_results;
			}
			return null;
		}

		/// <summary>
		/// Deletes category rows by key alone. Only the original SACID is matched, so other columns
		/// changed since the read do not stop the delete, unlike the update. It returns nothing;
		/// the outcome is reported only through recordsaffected.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY_DELETE [!String:SACID:Original:@Original_SACID]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY_DELETE (@Original_SACID System.String) AS DELETE FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACID=@Original_SACID")]
		[StoredProcedureAliasInformation(new String[] { }, new String[] { }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new String[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		public static void QXM_MASTER_SECURITYACTIVITYCATEGORY_DELETE(String __paramOriginal_SACID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			// The single key entry must keep the name used in the filter string below.
			Hashtable _params = new Hashtable();
			_params.Add("__paramOriginal_SACID", __paramOriginal_SACID);
			recordsaffected = 0;
			// This overload takes no results table, and a null Hashtable is passed for the column
			// values because a delete writes none.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACID = __paramOriginal_SACID ", _params, (Hashtable)null, QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// Reads the security role table, asking the bridge's ExecuteScan for ten named columns
		/// with an empty filter and LockAction.none. The result is wrapped in a new DataSet, and
		/// recordsaffected is set to the number of rows returned.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYROLE  (@WhereClause String) AS SELECT SRRLID,SRRLNAM,SRDESC,SRDSBL,SRSYSRL,SRDISPL,SRRGUID,SROSTMP,SRDSTMP,SRTSTMP FROM QXM_MASTER_SECURITYROLE")]
		[StoredProcedureAliasInformation(new String[] { "SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP" }, new String[] { "SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP" }, new String[] { "QXM_MASTER_SECURITYROLE" }, new String[] { "QXM_MASTER_SECURITYROLE" })]
		[StoredProcedureColumns("SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE")]
		public static System.Data.DataSet QXM_MASTER_SECURITYROLE(String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			System.Data.DataSet _return_dataset = new System.Data.DataSet();
			// These names must stay in step with the StoredProcedureColumns attribute and the
			// SELECT list of the query attribute. The order here is the order given to the scan.
			System.Collections.Specialized.StringCollection _return_columns = new StringCollection();
			_return_columns.Add("SRRLID");
			_return_columns.Add("SRRLNAM");
			_return_columns.Add("SRDESC");
			_return_columns.Add("SRDSBL");
			_return_columns.Add("SRSYSRL");
			_return_columns.Add("SRDISPL");
			_return_columns.Add("SRRGUID");
			_return_columns.Add("SROSTMP");
			_return_columns.Add("SRDSTMP");
			_return_columns.Add("SRTSTMP");
			System.Collections.Hashtable _params = new Hashtable();
			_params.Add("__paramWhereClause", __paramWhereClause);
			// The match and case-sensitivity tables are passed empty, so the scan gets no
			// per-column match or case rules.
			System.Collections.Hashtable _matchColumns = new Hashtable();
			System.Collections.Hashtable _caseSensitives = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable _return_table_ = null;
			// The arguments in order are the table name, an empty filter, the parameter table, the
			// match columns, the column list, the case-sensitivity table, the lock action and an
			// empty trailing string.
			_return_table_ = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE", "", _params, _matchColumns, _return_columns, _caseSensitives, LockAction.none, "");
			_return_dataset.Tables.Add(_return_table_);
			// recordsaffected becomes the number of rows the scan returned, so a table holding 4
			// roles gives 4. It stays 0 when the scan returned null.
			if (_return_table_ != null)
			{
				_return_dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = _return_dataset.Tables[0].Rows.Count;
			}
			return _return_dataset;
		}

		/// <summary>
		/// Runs the same scan as the role read, for the same ten columns. The only difference is
		/// the filter passed to ExecuteScan, which repeats the WHERE condition of its query
		/// attribute, so the returned table has the role columns and whatever rows that filter
		/// selects.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYROLE_SCHEMA  (@WhereClause String) AS SELECT SRRLID,SRRLNAM,SRDESC,SRDSBL,SRSYSRL,SRDISPL,SRRGUID,SROSTMP,SRDSTMP,SRTSTMP FROM QXM_MASTER_SECURITYROLE WHERE _RNF_=-1,-1")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureColumns("SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP")]
		[StoredProcedureAliasInformation(new String[] { "SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP" }, new String[] { "SRRLID", "SRRLNAM", "SRDESC", "SRDSBL", "SRSYSRL", "SRDISPL", "SRRGUID", "SROSTMP", "SRDSTMP", "SRTSTMP" }, new String[] { "QXM_MASTER_SECURITYROLE" }, new String[] { "QXM_MASTER_SECURITYROLE" })]
		public static System.Data.DataSet QXM_MASTER_SECURITYROLE_SCHEMA(String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			System.Data.DataSet _return_dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection _return_columns = new StringCollection();
			_return_columns.Add("SRRLID");
			_return_columns.Add("SRRLNAM");
			_return_columns.Add("SRDESC");
			_return_columns.Add("SRDSBL");
			_return_columns.Add("SRSYSRL");
			_return_columns.Add("SRDISPL");
			_return_columns.Add("SRRGUID");
			_return_columns.Add("SROSTMP");
			_return_columns.Add("SRDSTMP");
			_return_columns.Add("SRTSTMP");
			System.Collections.Hashtable _params = new Hashtable();
			_params.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable _matchColumns = new Hashtable();
			System.Collections.Hashtable _caseSensitives = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable _return_table_ = null;
			// The filter text goes to the bridge exactly as written, spaces included, and the
			// bridge decides what it selects.
			_return_table_ = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE", " _RNF_ = -1,-1 ", _params, _matchColumns, _return_columns, _caseSensitives, LockAction.none, "");
			_return_dataset.Tables.Add(_return_table_);
			// Row counting works as in the role read: the row count of the returned table, or 0
			// when the scan gave null.
			if (_return_table_ != null)
			{
				_return_dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = _return_dataset.Tables[0].Rows.Count;
			}
			return _return_dataset;
		}

		/// <summary>
		/// Counts security roles the same way as the category count: GetRecordCount on the role
		/// table name, its table wrapped in a new DataSet, and recordsaffected left at 0.
		/// </summary>
		[StoredProcedureCall(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYROLE_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE QXM_MASTER_SECURITYROLE_COUNT  (@WhereClause String) AS SELECT COUNT(SRRLID) FROM QXM_MASTER_SECURITYROLE")]
		[StoredProcedureColumns("SRRLID")]
		[StoredProcedureTableName("QXM_MASTER_SECURITYROLE")]
		[StoredProcedureAliasInformation(new String[] { "SRRLID" }, new String[] { "SRRLID" }, new String[] { "QXM_MASTER_SECURITYROLE" }, new String[] { "QXM_MASTER_SECURITYROLE" })]

		public static System.Data.DataSet QXM_MASTER_SECURITYROLE_COUNT(String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw (new StoredProcedureException("Bad Connection"));
			}
			System.Data.DataSet _return_dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection _return_columns = new StringCollection();
			_return_columns.Add("SRRLID");
			System.Collections.Hashtable _params = new Hashtable();
			_params.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable _matchColumns = new Hashtable();
			System.Collections.Hashtable _caseSensitives = new Hashtable();
			recordsaffected = 0;
			System.Data.DataTable _return_table_ = null;
			_return_table_ = dbconnection.GetRecordCount("QXM_MASTER_SECURITYROLE");
			// The first table of the returned DataSet holds the count, in whatever layout
			// GetRecordCount produces.
			_return_dataset.Tables.Add(_return_table_);
			return _return_dataset;
		}
	}
}
