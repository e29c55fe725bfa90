/*
 * Static data-access routines for two tables, QXM_MASTER_AUTHENTICATION_POLICY and
 * QXM_MASTER_SECURITYACTIVITY. Each routine pairs a definition held in attributes with a C# body
 * that drives a Sage.Data.CRE.IDataBridge. Every routine first rejects a null bridge. It then
 * packs its arguments into a Hashtable keyed by "__param" names that its filter string refers to,
 * and hands the table name, filter and parameters to the bridge. Reads come back as a DataSet
 * holding one table, the update returns a DataTable or null, and every routine sets the
 * recordsaffected out argument. The routines here use no fields; the caller supplies the
 * connection on each call.
 */
using System;

namespace Sage.LS1.EVVATEC
{
	public partial class StoredProcedures{/*TableName=QXM_MASTER_AUTHENTICATION_POLICY*/
		/// <summary>
		/// Deletes rows of QXM_MASTER_AUTHENTICATION_POLICY by comparing all eighteen columns with
		/// the values the caller read earlier, so the filter matches a row only when none of its
		/// columns has changed since then. The attribute's parameter list, the hashtable keys and
		/// the filter string must name the same columns. Adding or renaming a column means editing
		/// all three.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_AUTHENTICATION_POLICY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_AUTHENTICATION_POLICY_DELETE (@Original_ATHEBL System.Boolean, @Original_USEWND System.Boolean, @Original_CUSTPWD System.Boolean, @Original_RATHWND System.Boolean, @Original_MINPWDL System.Double, @Original_MAXPWDL System.Double, @Original_PWDWARN System.Double, @Original_PWDEXPR System.Double, @Original_MINPWDD System.Double, @Original_ENFPWDC System.Boolean, @Original_PWDHSTC System.Double, @Original_ACTRTRL System.Double, @Original_ACTLOD System.Double, @Original_RLSGBLE System.Boolean, @Original_RLSBLNK System.Boolean, @Original_PLCYOST System.String, @Original_PLCYDST System.DateTime, @Original_PLCYTST System.DateTime) AS DELETE FROM QXM_MASTER_AUTHENTICATION_POLICY WHERE ATHEBL=@Original_ATHEBL and USEWND=@Original_USEWND and CUSTPWD=@Original_CUSTPWD and RATHWND=@Original_RATHWND and MINPWDL=@Original_MINPWDL and MAXPWDL=@Original_MAXPWDL and PWDWARN=@Original_PWDWARN and PWDEXPR=@Original_PWDEXPR and MINPWDD=@Original_MINPWDD and ENFPWDC=@Original_ENFPWDC and PWDHSTC=@Original_PWDHSTC and ACTRTRL=@Original_ACTRTRL and ACTLOD=@Original_ACTLOD and RLSGBLE=@Original_RLSGBLE and RLSBLNK=@Original_RLSBLNK and PLCYOST=@Original_PLCYOST and PLCYDST=@Original_PLCYDST and PLCYTST=@Original_PLCYTST")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_AUTHENTICATION_POLICY_DELETE [!Boolean:ATHEBL:Original:@Original_ATHEBL], [!Boolean:USEWND:Original:@Original_USEWND], [!Boolean:CUSTPWD:Original:@Original_CUSTPWD], [!Boolean:RATHWND:Original:@Original_RATHWND], [!Double:MINPWDL:Original:@Original_MINPWDL], [!Double:MAXPWDL:Original:@Original_MAXPWDL], [!Double:PWDWARN:Original:@Original_PWDWARN], [!Double:PWDEXPR:Original:@Original_PWDEXPR], [!Double:MINPWDD:Original:@Original_MINPWDD], [!Boolean:ENFPWDC:Original:@Original_ENFPWDC], [!Double:PWDHSTC:Original:@Original_PWDHSTC], [!Double:ACTRTRL:Original:@Original_ACTRTRL], [!Double:ACTLOD:Original:@Original_ACTLOD], [!Boolean:RLSGBLE:Original:@Original_RLSGBLE], [!Boolean:RLSBLNK:Original:@Original_RLSBLNK], [!String:PLCYOST:Original:@Original_PLCYOST], [!DateTime:PLCYDST:Original:@Original_PLCYDST], [!DateTime:PLCYTST:Original:@Original_PLCYTST]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new String[]{}, new String[]{}, new String[]{"QXM_MASTER_AUTHENTICATION_POLICY"}, new String[]{"QXM_MASTER_AUTHENTICATION_POLICY"})]
		
		public static void QXM_MASTER_AUTHENTICATION_POLICY_DELETE(System.Boolean __paramOriginal_ATHEBL, System.Boolean __paramOriginal_USEWND, System.Boolean __paramOriginal_CUSTPWD, System.Boolean __paramOriginal_RATHWND, System.Double __paramOriginal_MINPWDL, System.Double __paramOriginal_MAXPWDL, System.Double __paramOriginal_PWDWARN, System.Double __paramOriginal_PWDEXPR, System.Double __paramOriginal_MINPWDD, System.Boolean __paramOriginal_ENFPWDC, System.Double __paramOriginal_PWDHSTC, System.Double __paramOriginal_ACTRTRL, System.Double __paramOriginal_ACTLOD, System.Boolean __paramOriginal_RLSGBLE, System.Boolean __paramOriginal_RLSBLNK, System.String __paramOriginal_PLCYOST, System.Object __paramOriginal_PLCYDST, System.Object __paramOriginal_PLCYTST, Sage.Data.CRE.IDataBridge dbconnection, out Int32 recordsaffected )
		{
			// Checked before any parameter is built, so a missing bridge fails with
			// StoredProcedureException instead of a null reference deeper in the call.
			if(dbconnection == null)
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			// Keys must be exactly the names written in the filter string below, because each "=
			// __paramOriginal_X" term finds its value by that name. Hashtable.Add throws on a
			// duplicate key, so each column may appear only once.
			System.Collections.Hashtable hashParams = new System.Collections.Hashtable();
			hashParams.Add("__paramOriginal_ATHEBL", __paramOriginal_ATHEBL);
			hashParams.Add("__paramOriginal_USEWND", __paramOriginal_USEWND);
			hashParams.Add("__paramOriginal_CUSTPWD", __paramOriginal_CUSTPWD);
			hashParams.Add("__paramOriginal_RATHWND", __paramOriginal_RATHWND);
			hashParams.Add("__paramOriginal_MINPWDL", __paramOriginal_MINPWDL);
			hashParams.Add("__paramOriginal_MAXPWDL", __paramOriginal_MAXPWDL);
			hashParams.Add("__paramOriginal_PWDWARN", __paramOriginal_PWDWARN);
			hashParams.Add("__paramOriginal_PWDEXPR", __paramOriginal_PWDEXPR);
			hashParams.Add("__paramOriginal_MINPWDD", __paramOriginal_MINPWDD);
			hashParams.Add("__paramOriginal_ENFPWDC", __paramOriginal_ENFPWDC);
			hashParams.Add("__paramOriginal_PWDHSTC", __paramOriginal_PWDHSTC);
			hashParams.Add("__paramOriginal_ACTRTRL", __paramOriginal_ACTRTRL);
			hashParams.Add("__paramOriginal_ACTLOD", __paramOriginal_ACTLOD);
			hashParams.Add("__paramOriginal_RLSGBLE", __paramOriginal_RLSGBLE);
			hashParams.Add("__paramOriginal_RLSBLNK", __paramOriginal_RLSBLNK);
			hashParams.Add("__paramOriginal_PLCYOST", __paramOriginal_PLCYOST);
			// The two date columns arrive as object, although the attribute's signature types them
			// as DateTime. Null or DBNull can therefore be passed, and both values are stored as
			// given, with no conversion.
			hashParams.Add("__paramOriginal_PLCYDST", __paramOriginal_PLCYDST);
			hashParams.Add("__paramOriginal_PLCYTST", __paramOriginal_PLCYTST);
			// Starts the count at zero; the bridge call then sets the final count through its own
			// out argument.
			recordsaffected = 0;


				// The filter is a conjunction of equalities over every column, the Double ones
				// included, so each value must equal the stored one exactly. For example, a
				// MINPWDL read as 8 but now stored as 10 makes the clause match no row. The null
				// fourth argument means no set of new values is sent.
				dbconnection.ExecuteNonQuery("QXM_MASTER_AUTHENTICATION_POLICY", " ATHEBL = __paramOriginal_ATHEBL   AND   USEWND = __paramOriginal_USEWND   AND   CUSTPWD = __paramOriginal_CUSTPWD   AND   RATHWND = __paramOriginal_RATHWND   AND   MINPWDL = __paramOriginal_MINPWDL   AND   MAXPWDL = __paramOriginal_MAXPWDL   AND   PWDWARN = __paramOriginal_PWDWARN   AND   PWDEXPR = __paramOriginal_PWDEXPR   AND   MINPWDD = __paramOriginal_MINPWDD   AND   ENFPWDC = __paramOriginal_ENFPWDC   AND   PWDHSTC = __paramOriginal_PWDHSTC   AND   ACTRTRL = __paramOriginal_ACTRTRL   AND   ACTLOD = __paramOriginal_ACTLOD   AND   RLSGBLE = __paramOriginal_RLSGBLE   AND   RLSBLNK = __paramOriginal_RLSBLNK   AND   PLCYOST = __paramOriginal_PLCYOST   AND   PLCYDST = __paramOriginal_PLCYDST   AND   PLCYTST = __paramOriginal_PLCYTST ", hashParams, null, Sage.Data.CRE.QueryType.DELETE, out recordsaffected);
		}
		/// <summary>
		/// Reads all fourteen columns of QXM_MASTER_SECURITYACTIVITY into a DataSet. The column
		/// list appears in this attribute, in the attribute's query text and in the
		/// StringCollection below, in the same order, so keep them aligned when a column changes.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new System.String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"})]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY (@WhereClause String) AS SELECT SAACTID,SAACTNM,SADPLNM,SADESC,SADSBL,SALV1DS,SALV2DS,SALV1DF,SALV2DF,SAALTAI,SACMPID,SAOSTMP,SADSTMP,SATSTMP FROM QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"})]
		
		public static System.Data.DataSet QXM_MASTER_SECURITYACTIVITY(System.String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out Int32 recordsaffected )
		{
			// Same guard as the delete: a null bridge throws StoredProcedureException before
			// anything else is built.
			if(dbconnection == null)
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			System.Data.DataSet ds = new System.Data.DataSet();
			// Names the columns the scan is asked to return, in the same order as the SELECT list
			// in the attribute.
			System.Collections.Specialized.StringCollection stringColl = new System.Collections.Specialized.StringCollection();
			stringColl.Add("SAACTID");
			stringColl.Add("SAACTNM");
			stringColl.Add("SADPLNM");
			stringColl.Add("SADESC");
			stringColl.Add("SADSBL");
			stringColl.Add("SALV1DS");
			stringColl.Add("SALV2DS");
			stringColl.Add("SALV1DF");
			stringColl.Add("SALV2DF");
			stringColl.Add("SAALTAI");
			stringColl.Add("SACMPID");
			stringColl.Add("SAOSTMP");
			stringColl.Add("SADSTMP");
			stringColl.Add("SATSTMP");
			System.Collections.Hashtable hashParams = new System.Collections.Hashtable();
			// The caller's clause is passed only as a named parameter; the filter argument given
			// to ExecuteScan below is an empty string.
			hashParams.Add("__paramWhereClause", __paramWhereClause);
			// Both of these hashtables are passed to the scan empty.
			System.Collections.Hashtable outputColumns = new System.Collections.Hashtable();
			System.Collections.Hashtable parentOutputColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable table = null;

			// Same call shape as the schema routine below; the two differ only in the filter
			// string, which is empty here.
			table = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY", "", hashParams, outputColumns, stringColl, parentOutputColumns, Sage.Data.CRE.LockAction.IGNORE, "");
			// The returned table becomes Tables[0], which the next lines and the caller read.
			ds.Tables.Add(table);
			// When the bridge returns a table, its default view's sort is set to an empty string
			// and its row count becomes recordsaffected. For example, a scan returning 12 rows
			// reports 12.
			if(table != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			// The DataSet holds the single table added above.
			return ds;
		}
		/// <summary>
		/// Same read as QXM_MASTER_SECURITYACTIVITY, with the same fourteen columns, but it applies
		/// the fixed filter "_RNF_ = -1,-1", which also appears in the attribute's query text. The
		/// caller's where clause does not alter that filter.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new System.String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"})]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY_SCHEMA (@WhereClause String) AS SELECT SAACTID,SAACTNM,SADPLNM,SADESC,SADSBL,SALV1DS,SALV2DS,SALV1DF,SALV2DF,SAALTAI,SACMPID,SAOSTMP,SADSTMP,SATSTMP FROM QXM_MASTER_SECURITYACTIVITY WHERE _RNF_=-1,-1")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[]{"SAACTID", "SAACTNM", "SADPLNM", "SADESC", "SADSBL", "SALV1DS", "SALV2DS", "SALV1DF", "SALV2DF", "SAALTAI", "SACMPID", "SAOSTMP", "SADSTMP", "SATSTMP"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"})]
		
		public static System.Data.DataSet QXM_MASTER_SECURITYACTIVITY_SCHEMA(System.String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out Int32 recordsaffected )
		{
			if(dbconnection == null)
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			System.Data.DataSet ds = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringColl = new System.Collections.Specialized.StringCollection();
			stringColl.Add("SAACTID");
			stringColl.Add("SAACTNM");
			stringColl.Add("SADPLNM");
			stringColl.Add("SADESC");
			stringColl.Add("SADSBL");
			stringColl.Add("SALV1DS");
			stringColl.Add("SALV2DS");
			stringColl.Add("SALV1DF");
			stringColl.Add("SALV2DF");
			stringColl.Add("SAALTAI");
			stringColl.Add("SACMPID");
			stringColl.Add("SAOSTMP");
			stringColl.Add("SADSTMP");
			stringColl.Add("SATSTMP");
			System.Collections.Hashtable hashParams = new System.Collections.Hashtable();
			// As in the plain read, the caller's clause travels only in hashParams, and the filter
			// actually passed is the fixed string.
			hashParams.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable outputColumns = new System.Collections.Hashtable();
			System.Collections.Hashtable parentOutputColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable table = null;

			// This is the only step whose arguments differ from the plain read: the filter string
			// is the fixed text instead of an empty one, with the same hashtables and column list.
			table = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY", " _RNF_ = -1,-1 ", hashParams, outputColumns, stringColl, parentOutputColumns, Sage.Data.CRE.LockAction.IGNORE, "");
			ds.Tables.Add(table);
			// As in the plain read, recordsaffected becomes the number of rows in the returned
			// table, or stays 0 if no table came back.
			if(table != null)
			{
				ds.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds.Tables[0].Rows.Count;
			}
			return ds;
		}
		/// <summary>
		/// Returns a DataSet holding the table produced by the bridge's GetRecordCount for
		/// QXM_MASTER_SECURITYACTIVITY. The count is requested by table name alone, so
		/// __paramWhereClause does not change it. recordsaffected stays 0 whatever the count is, so
		/// callers must read the count from the returned table.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new System.String[]{"SAACTID"})]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY_COUNT (@WhereClause String) AS SELECT COUNT(SAACTID) FROM QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new String[]{"SAACTID"}, new String[]{"SAACTID"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"})]
		
		public static System.Data.DataSet QXM_MASTER_SECURITYACTIVITY_COUNT(System.String __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out Int32 recordsaffected )
		{
			if(dbconnection == null)
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			System.Data.DataSet ds = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringColl = new System.Collections.Specialized.StringCollection();
			stringColl.Add("SAACTID");
			System.Collections.Hashtable hashParams = new System.Collections.Hashtable();
			hashParams.Add("__paramWhereClause", __paramWhereClause);
			System.Collections.Hashtable outputColumns = new System.Collections.Hashtable();
			System.Collections.Hashtable parentOutputColumns = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable table = null;

			// Unlike the scan routines, no sort or row count is applied; the table from
			// GetRecordCount is returned as Tables[0].
			table = dbconnection.GetRecordCount("QXM_MASTER_SECURITYACTIVITY");
			ds.Tables.Add(table);
			return ds;
		}
		/// <summary>
		/// Updates a QXM_MASTER_SECURITYACTIVITY row by matching every column against its Original
		/// value and writing new values for thirteen columns. SAACTID has no new-value parameter,
		/// so it cannot be changed through this routine. Returns the DataTable the bridge filled,
		/// or null when the bridge added no columns to it.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY_UPDATE ( @Original_SAACTID System.String, @SAACTNM System.String, @Original_SAACTNM System.String, @SADPLNM System.String, @Original_SADPLNM System.String, @SADESC System.String, @Original_SADESC System.String, @SADSBL System.Boolean, @Original_SADSBL System.Boolean, @SALV1DS System.String, @Original_SALV1DS System.String, @SALV2DS System.String, @Original_SALV2DS System.String, @SALV1DF System.String, @Original_SALV1DF System.String, @SALV2DF System.String, @Original_SALV2DF System.String, @SAALTAI System.String, @Original_SAALTAI System.String, @SACMPID System.String, @Original_SACMPID System.String, @SAOSTMP System.String, @Original_SAOSTMP System.String, @SADSTMP System.DateTime, @Original_SADSTMP System.DateTime, @SATSTMP System.DateTime, @Original_SATSTMP System.DateTime) AS UPDATE QXM_MASTER_SECURITYACTIVITY SET SAACTNM=@SAACTNM, SADPLNM=@SADPLNM, SADESC=@SADESC, SADSBL=@SADSBL, SALV1DS=@SALV1DS, SALV2DS=@SALV2DS, SALV1DF=@SALV1DF, SALV2DF=@SALV2DF, SAALTAI=@SAALTAI, SACMPID=@SACMPID, SAOSTMP=@SAOSTMP, SADSTMP=@SADSTMP, SATSTMP=@SATSTMP WHERE SAACTID=@Original_SAACTID and SAACTNM=@Original_SAACTNM and SADPLNM=@Original_SADPLNM and SADESC=@Original_SADESC and SADSBL=@Original_SADSBL and SALV1DS=@Original_SALV1DS and SALV2DS=@Original_SALV2DS and SALV1DF=@Original_SALV1DF and SALV2DF=@Original_SALV2DF and SAALTAI=@Original_SAALTAI and SACMPID=@Original_SACMPID and SAOSTMP=@Original_SAOSTMP and SADSTMP=@Original_SADSTMP and SATSTMP=@Original_SATSTMP")]
		[Sage.Data.CRE.StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY_UPDATE [!String:SAACTID:Original:@Original_SAACTID], [!String:SAACTNM:Default:@SAACTNM], [!String:SAACTNM:Original:@Original_SAACTNM], [!String:SADPLNM:Default:@SADPLNM], [!String:SADPLNM:Original:@Original_SADPLNM], [!String:SADESC:Default:@SADESC], [!String:SADESC:Original:@Original_SADESC], [!Boolean:SADSBL:Default:@SADSBL], [!Boolean:SADSBL:Original:@Original_SADSBL], [!String:SALV1DS:Default:@SALV1DS], [!String:SALV1DS:Original:@Original_SALV1DS], [!String:SALV2DS:Default:@SALV2DS], [!String:SALV2DS:Original:@Original_SALV2DS], [!String:SALV1DF:Default:@SALV1DF], [!String:SALV1DF:Original:@Original_SALV1DF], [!String:SALV2DF:Default:@SALV2DF], [!String:SALV2DF:Original:@Original_SALV2DF], [!String:SAALTAI:Default:@SAALTAI], [!String:SAALTAI:Original:@Original_SAALTAI], [!String:SACMPID:Default:@SACMPID], [!String:SACMPID:Original:@Original_SACMPID], [!String:SAOSTMP:Default:@SAOSTMP], [!String:SAOSTMP:Original:@Original_SAOSTMP], [!DateTime:SADSTMP:Default:@SADSTMP], [!DateTime:SADSTMP:Original:@Original_SADSTMP], [!DateTime:SATSTMP:Default:@SATSTMP], [!DateTime:SATSTMP:Original:@Original_SATSTMP]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new String[]{}, new String[]{}, new String[]{"QXM_MASTER_SECURITYACTIVITY"}, new String[]{"QXM_MASTER_SECURITYACTIVITY"})]
		
		
		public static System.Data.DataTable QXM_MASTER_SECURITYACTIVITY_UPDATE(System.String __paramOriginal_SAACTID, System.String __paramSAACTNM, System.String __paramOriginal_SAACTNM, System.String __paramSADPLNM, System.String __paramOriginal_SADPLNM, System.String __paramSADESC, System.String __paramOriginal_SADESC, System.Boolean __paramSADSBL, System.Boolean __paramOriginal_SADSBL, System.String __paramSALV1DS, System.String __paramOriginal_SALV1DS, System.String __paramSALV2DS, System.String __paramOriginal_SALV2DS, System.String __paramSALV1DF, System.String __paramOriginal_SALV1DF, System.String __paramSALV2DF, System.String __paramOriginal_SALV2DF, System.String __paramSAALTAI, System.String __paramOriginal_SAALTAI, System.String __paramSACMPID, System.String __paramOriginal_SACMPID, System.String __paramSAOSTMP, System.String __paramOriginal_SAOSTMP, System.Object __paramSADSTMP, System.Object __paramOriginal_SADSTMP, System.Object __paramSATSTMP, System.Object __paramOriginal_SATSTMP, Sage.Data.CRE.IDataBridge dbconnection, out Int32 recordsaffected )
		{
			// A null bridge throws before either parameter table is built.
			if(dbconnection == null)
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			// Zeroed before the parameter tables are built; the bridge call sets the final value.
			recordsaffected = 0;
			// Despite its name, this table holds the new values, keyed by bare column names. It
			// goes in the fourth argument of ExecuteNonQuery, the slot the delete leaves null,
			// while hashParams supplies the values the filter names.
			System.Collections.Hashtable originalParams = new System.Collections.Hashtable();
			originalParams.Add("SAACTNM", __paramSAACTNM);
			originalParams.Add("SADPLNM", __paramSADPLNM);
			originalParams.Add("SADESC", __paramSADESC);
			originalParams.Add("SADSBL", __paramSADSBL);
			originalParams.Add("SALV1DS", __paramSALV1DS);
			originalParams.Add("SALV2DS", __paramSALV2DS);
			originalParams.Add("SALV1DF", __paramSALV1DF);
			originalParams.Add("SALV2DF", __paramSALV2DF);
			originalParams.Add("SAALTAI", __paramSAALTAI);
			originalParams.Add("SACMPID", __paramSACMPID);
			originalParams.Add("SAOSTMP", __paramSAOSTMP);
			// The new date values are converted with Convert.ToDateTime unless they are null or
			// DBNull, which pass through unchanged. A DateTime stays as it is and a parseable date
			// string becomes a DateTime. An unparseable string throws FormatException and a
			// boolean throws InvalidCastException, both before the bridge is called.
			originalParams.Add("SADSTMP", (((__paramSADSTMP == null) || (__paramSADSTMP is System.DBNull)) ? __paramSADSTMP : System.Convert.ToDateTime(__paramSADSTMP)));
			originalParams.Add("SATSTMP", (((__paramSATSTMP == null) || (__paramSATSTMP is System.DBNull)) ? __paramSATSTMP : System.Convert.ToDateTime(__paramSATSTMP)));
			// Holds both new and original values under "__param" names that mirror the procedure
			// signature in the attribute; only the __paramOriginal_ keys are named by the filter
			// below.
			System.Collections.Hashtable hashParams = new System.Collections.Hashtable();
			hashParams.Add("__paramOriginal_SAACTID", __paramOriginal_SAACTID);
			hashParams.Add("__paramSAACTNM", __paramSAACTNM);
			hashParams.Add("__paramOriginal_SAACTNM", __paramOriginal_SAACTNM);
			hashParams.Add("__paramSADPLNM", __paramSADPLNM);
			hashParams.Add("__paramOriginal_SADPLNM", __paramOriginal_SADPLNM);
			hashParams.Add("__paramSADESC", __paramSADESC);
			hashParams.Add("__paramOriginal_SADESC", __paramOriginal_SADESC);
			hashParams.Add("__paramSADSBL", __paramSADSBL);
			hashParams.Add("__paramOriginal_SADSBL", __paramOriginal_SADSBL);
			hashParams.Add("__paramSALV1DS", __paramSALV1DS);
			hashParams.Add("__paramOriginal_SALV1DS", __paramOriginal_SALV1DS);
			hashParams.Add("__paramSALV2DS", __paramSALV2DS);
			hashParams.Add("__paramOriginal_SALV2DS", __paramOriginal_SALV2DS);
			hashParams.Add("__paramSALV1DF", __paramSALV1DF);
			hashParams.Add("__paramOriginal_SALV1DF", __paramOriginal_SALV1DF);
			hashParams.Add("__paramSALV2DF", __paramSALV2DF);
			hashParams.Add("__paramOriginal_SALV2DF", __paramOriginal_SALV2DF);
			hashParams.Add("__paramSAALTAI", __paramSAALTAI);
			hashParams.Add("__paramOriginal_SAALTAI", __paramOriginal_SAALTAI);
			hashParams.Add("__paramSACMPID", __paramSACMPID);
			hashParams.Add("__paramOriginal_SACMPID", __paramOriginal_SACMPID);
			hashParams.Add("__paramSAOSTMP", __paramSAOSTMP);
			hashParams.Add("__paramOriginal_SAOSTMP", __paramOriginal_SAOSTMP);
			// Date values go into this table unconverted, so the filter compares against the
			// originals exactly as the caller passed them, while originalParams holds the
			// converted new ones.
			hashParams.Add("__paramSADSTMP", __paramSADSTMP);
			hashParams.Add("__paramOriginal_SADSTMP", __paramOriginal_SADSTMP);
			hashParams.Add("__paramSATSTMP", __paramSATSTMP);
			hashParams.Add("__paramOriginal_SATSTMP", __paramOriginal_SATSTMP);
			// An empty table handed to the bridge to fill; its column count decides what is
			// returned below.
			System.Data.DataTable ds = new System.Data.DataTable();

			// If any stored column differs from its Original value, for example SADSBL now true
			// when false was read, the clause matches no row. recordsaffected is set by the bridge
			// through its out argument.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITY", " SAACTID = __paramOriginal_SAACTID   AND   SAACTNM = __paramOriginal_SAACTNM   AND   SADPLNM = __paramOriginal_SADPLNM   AND   SADESC = __paramOriginal_SADESC   AND   SADSBL = __paramOriginal_SADSBL   AND   SALV1DS = __paramOriginal_SALV1DS   AND   SALV2DS = __paramOriginal_SALV2DS   AND   SALV1DF = __paramOriginal_SALV1DF   AND   SALV2DF = __paramOriginal_SALV2DF   AND   SAALTAI = __paramOriginal_SAALTAI   AND   SACMPID = __paramOriginal_SACMPID   AND   SAOSTMP = __paramOriginal_SAOSTMP   AND   SADSTMP = __paramOriginal_SADSTMP   AND   SATSTMP = __paramOriginal_SATSTMP ", hashParams, originalParams, Sage.Data.CRE.QueryType.UPDATE, ds, out recordsaffected);
			// A table with no columns is treated as no result and null is returned, so callers
			// must handle null; otherwise the filled table is returned.
			if (ds.Columns.Count > 0)
			{
				return ds;
			}

			else
				return null;
		}
	}
}
