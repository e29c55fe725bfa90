/*
 * Static methods wrap a Sage.Data.CRE.IDataBridge for three tables. They insert and delete
 * security activity rows. They select, schema-scan, count, update, insert and delete
 * activity-to-category links. They select and schema-scan security activity categories. Every
 * method first throws StoredProcedureException("Bad Connection") on a null bridge, then builds its
 * own Hashtables: fields keyed by bare column name, and parameters keyed by "__param" plus the
 * method parameter name, which is the name the filter strings use. Writes go through
 * ExecuteNonQuery with a QueryType, and reads go through ExecuteScan with an explicit column list,
 * wrapped in a new DataSet. No state is shared between calls, so any method can be called in any
 * order.
 */
namespace Sage.LS1.EVVATEC
{

   using System;
   using System.Collections;
   using System.Collections.Specialized;
   using System.Data;
   using System.Data.OleDb;
   using Sage.Data.CRE;

	public partial class StoredProcedures
	{
		/// <summary>
		/// Inserts one QXM_MASTER_SECURITYACTIVITY row from fourteen values, one per column in the
		/// attribute's INSERT list. It returns the bridge's result table only when that table has
		/// columns, and null otherwise. The call attribute's bracketed tokens pair a type, a
		/// column, a Default tag and an @ parameter, in the same order as the method parameters. A
		/// new column therefore has to be added to the attributes, the signature and both
		/// Hashtables together.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY_INSERT (@SAACTID System.String, @SAACTNM System.String, @SADPLNM System.String, @SADESC System.String, @SADSBL System.Boolean, @SALV1DS System.String, @SALV2DS System.String, @SALV1DF System.String, @SALV2DF System.String, @SAALTAI System.String, @SACMPID System.String, @SAOSTMP System.String, @SADSTMP System.DateTime, @SATSTMP System.DateTime) AS INSERT INTO QXM_MASTER_SECURITYACTIVITY (SAACTID, SAACTNM, SADPLNM, SADESC, SADSBL, SALV1DS, SALV2DS, SALV1DF, SALV2DF, SAALTAI, SACMPID, SAOSTMP, SADSTMP, SATSTMP) VALUES(@SAACTID, @SAACTNM, @SADPLNM, @SADESC, @SADSBL, @SALV1DS, @SALV2DS, @SALV1DF, @SALV2DF, @SAALTAI, @SACMPID, @SAOSTMP, @SADSTMP, @SATSTMP)")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY_INSERT [!String:SAACTID:Default:@SAACTID], [!String:SAACTNM:Default:@SAACTNM], [!String:SADPLNM:Default:@SADPLNM], [!String:SADESC:Default:@SADESC], [!Boolean:SADSBL:Default:@SADSBL], [!String:SALV1DS:Default:@SALV1DS], [!String:SALV2DS:Default:@SALV2DS], [!String:SALV1DF:Default:@SALV1DF], [!String:SALV2DF:Default:@SALV2DF], [!String:SAALTAI:Default:@SAALTAI], [!String:SACMPID:Default:@SACMPID], [!String:SAOSTMP:Default:@SAOSTMP], [!DateTime:SADSTMP:Default:@SADSTMP], [!DateTime:SATSTMP:Default:@SATSTMP]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] { "QXM_MASTER_SECURITYACTIVITY" }, new string[] { "QXM_MASTER_SECURITYACTIVITY" })]
		public static System.Data.DataTable QXM_MASTER_SECURITYACTIVITY_INSERT(string __paramSAACTID, string __paramSAACTNM, string __paramSADPLNM, string __paramSADESC, bool __paramSADSBL, string __paramSALV1DS, string __paramSALV2DS, string __paramSALV1DF, string __paramSALV2DF, string __paramSAALTAI, string __paramSACMPID, string __paramSAOSTMP, object __paramSADSTMP, object __paramSATSTMP, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			// Receives the count from ExecuteNonQuery; it is copied to recordsaffected only after
			// the call returns.
			int spResult;
			// fields maps bare column names to the values to write; parameters maps "__param"
			// names to the raw arguments. Hashtable.Add throws ArgumentException on a repeated
			// key, so each name may appear once per table.
			Hashtable fields = new Hashtable();
			Hashtable parameters = new Hashtable();

			// The null check runs before any Hashtable work, so a null bridge throws before
			// recordsaffected is assigned.
			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// An out argument is passed by reference, so from here on the caller's variable
			// already reads 0 if a date conversion or the bridge throws.
			recordsaffected = 0;



			// String values and the bool SADSBL go in unchanged, nulls included.
			fields.Add("SAACTID", __paramSAACTID);

			fields.Add("SAACTNM", __paramSAACTNM);

			fields.Add("SADPLNM", __paramSADPLNM);

			fields.Add("SADESC", __paramSADESC);

			fields.Add("SADSBL", __paramSADSBL);

			fields.Add("SALV1DS", __paramSALV1DS);

			fields.Add("SALV2DS", __paramSALV2DS);

			fields.Add("SALV1DF", __paramSALV1DF);

			fields.Add("SALV2DF", __paramSALV2DF);

			fields.Add("SAALTAI", __paramSAALTAI);

			fields.Add("SACMPID", __paramSACMPID);

			fields.Add("SAOSTMP", __paramSAOSTMP);

			// Dates arrive as object so the caller can pass null or DBNull.Value, and those two
			// pass through untouched. Anything else goes through Convert.ToDateTime: a DateTime
			// stays the same value, a parsable string becomes a DateTime, and an unparsable string
			// throws FormatException before the bridge is reached.
			fields.Add("SADSTMP", (__paramSADSTMP == null || __paramSADSTMP is System.DBNull) ? __paramSADSTMP : System.Convert.ToDateTime(__paramSADSTMP));

			// Same rule as SADSTMP: null and DBNull pass through, and every other value is
			// converted to DateTime here.
			fields.Add("SATSTMP", (__paramSATSTMP == null || __paramSATSTMP is System.DBNull) ? __paramSATSTMP : System.Convert.ToDateTime(__paramSATSTMP));


			// Every argument is repeated under its method-parameter name. The dates go in raw, so
			// a string date sits in parameters while fields holds the converted DateTime.
			parameters.Add("__paramSAACTID", __paramSAACTID);
			parameters.Add("__paramSAACTNM", __paramSAACTNM);
			parameters.Add("__paramSADPLNM", __paramSADPLNM);
			parameters.Add("__paramSADESC", __paramSADESC);
			parameters.Add("__paramSADSBL", __paramSADSBL);
			parameters.Add("__paramSALV1DS", __paramSALV1DS);
			parameters.Add("__paramSALV2DS", __paramSALV2DS);
			parameters.Add("__paramSALV1DF", __paramSALV1DF);
			parameters.Add("__paramSALV2DF", __paramSALV2DF);
			parameters.Add("__paramSAALTAI", __paramSAALTAI);
			parameters.Add("__paramSACMPID", __paramSACMPID);
			parameters.Add("__paramSAOSTMP", __paramSAOSTMP);
			parameters.Add("__paramSADSTMP", __paramSADSTMP);
			parameters.Add("__paramSATSTMP", __paramSATSTMP);

			// An empty table is handed to the bridge; its column count afterward decides what the
			// method returns.
			DataTable retRecordset = new DataTable();
			// Insert passes an empty filter string, since no existing row is matched.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITY", "", parameters, fields, Sage.Data.CRE.QueryType.Insert, retRecordset, out spResult);
			recordsaffected = spResult;

			// If the bridge left the table without columns, the method returns null, so callers
			// must handle a null result from an insert.
			if (retRecordset.Columns.Count > 0)
				  return retRecordset;

			return null;
		}

		/// <summary>
		/// Deletes QXM_MASTER_SECURITYACTIVITY rows whose SAACTID equals the given original value.
		/// It returns nothing, and the bridge's count comes back only through recordsaffected.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITY_DELETE (@Original_SAACTID System.String) AS DELETE FROM QXM_MASTER_SECURITYACTIVITY WHERE SAACTID=@Original_SAACTID")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] { "QXM_MASTER_SECURITYACTIVITY" }, new string[] { "QXM_MASTER_SECURITYACTIVITY" })]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITY_DELETE [!String:SAACTID:Original:@Original_SAACTID]")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITY")]
		public static void QXM_MASTER_SECURITYACTIVITY_DELETE(string __paramOriginal_SAACTID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			int spResult;

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// The filter string below refers to the value by this same key name, so the two
			// spellings must stay identical.
			Hashtable parameters = new Hashtable();
			parameters.Add("__paramOriginal_SAACTID", __paramOriginal_SAACTID);

			recordsaffected = 0;

			// fields is null because a delete writes no column values. This ExecuteNonQuery
			// overload takes no result table, so no DataTable comes back.
			dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITY", " SAACTID = __paramOriginal_SAACTID " , parameters, null, Sage.Data.CRE.QueryType.Delete, out spResult);
			recordsaffected = spResult;
		}

		/// <summary>
		/// Reads the five columns of every QXM_MASTER_ACTIVITY_TO_CATEGORY row into a new DataSet
		/// and sets recordsaffected to the row count. The where-clause argument is carried only in
		/// the parameters table under __paramWhereClause; the filter string given to ExecuteScan is
		/// empty.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"SASACAI","SASACCI","SASACOS","SASACDS","SASACTS"})]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] { "SASACAI","SASACCI","SASACOS","SASACDS","SASACTS" }, new string[] { "SASACAI","SASACCI","SASACOS","SASACDS","SASACTS" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY (@WhereClause String) AS SELECT SASACAI,SASACCI,SASACOS,SASACDS,SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		public static DataSet QXM_MASTER_ACTIVITY_TO_CATEGORY(string __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			DataSet ds_RetVal = new DataSet();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// columnlist fixes which columns the scan asks for and in what order. Its five names
			// match the StoredProcedureColumnsAttribute and alias lists.
			StringCollection columnlist = new StringCollection();
			columnlist.Add("SASACAI");
			columnlist.Add("SASACCI");
			columnlist.Add("SASACOS");
			columnlist.Add("SASACDS");
			columnlist.Add("SASACTS");

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramWhereClause", __paramWhereClause);


			// Both Hashtables are passed to ExecuteScan empty, since a read supplies no column
			// values.
			Hashtable fields = new Hashtable();
			Hashtable ejComputedFields = new Hashtable();

			recordsaffected = 0;

			DataTable tableRetrieved = null;
			// The empty filter string matches the attribute's SELECT with no WHERE, and
			// LockAction.UNLOCKED is passed as the lock action.
			tableRetrieved = dbconnection.ExecuteScan("QXM_MASTER_ACTIVITY_TO_CATEGORY", "", parameters, fields, columnlist, ejComputedFields, Sage.Data.CRE.LockAction.UNLOCKED , "");

			// The retrieved table becomes Tables[0], which the lines below index.
			ds_RetVal.Tables.Add(tableRetrieved);

			if (tableRetrieved != null)
			{
				// An empty Sort string leaves the default view in the table's own row order, so
				// views show rows as the bridge returned them.
				ds_RetVal.Tables[0].DefaultView.Sort = "";
				// For a read, recordsaffected is the number of rows fetched; a table of 12 rows
				// gives 12.
				recordsaffected = ds_RetVal.Tables[0].Rows.Count;
			}

			return ds_RetVal;
		}

		/// <summary>
		/// Same scan as QXM_MASTER_ACTIVITY_TO_CATEGORY with the same five columns, except that
		/// ExecuteScan gets the literal filter " _RNF_ = -1,-1 " instead of an empty one, matching
		/// the WHERE in its original-query attribute. The DataSet and row count come back the same
		/// way.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY_SCHEMA (@WhereClause String) AS SELECT SASACAI,SASACCI,SASACOS,SASACDS,SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE _RNF_=-1,-1")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] { "SASACAI","SASACCI","SASACOS","SASACDS","SASACTS" }, new string[] { "SASACAI","SASACCI","SASACOS","SASACDS","SASACTS" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"SASACAI","SASACCI","SASACOS","SASACDS","SASACTS"})]
		public static DataSet QXM_MASTER_ACTIVITY_TO_CATEGORY_SCHEMA(string __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			DataSet ds_RetVal = new DataSet();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			StringCollection columnlist = new StringCollection();
			columnlist.Add("SASACAI");
			columnlist.Add("SASACCI");
			columnlist.Add("SASACOS");
			columnlist.Add("SASACDS");
			columnlist.Add("SASACTS");

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramWhereClause", __paramWhereClause);


			Hashtable fields = new Hashtable();
			Hashtable ejComputedFields = new Hashtable();

			recordsaffected = 0;

			DataTable tableRetrieved = null;
			// This filter is the only line that differs from the plain select above. Its text
			// mirrors the original-query attribute's WHERE clause.
			tableRetrieved = dbconnection.ExecuteScan("QXM_MASTER_ACTIVITY_TO_CATEGORY", " _RNF_ = -1,-1 " , parameters, fields, columnlist, ejComputedFields, Sage.Data.CRE.LockAction.UNLOCKED , "");

			ds_RetVal.Tables.Add(tableRetrieved);

			if (tableRetrieved != null)
			{
				ds_RetVal.Tables[0].DefaultView.Sort = "";
				recordsaffected = ds_RetVal.Tables[0].Rows.Count;
			}

			return ds_RetVal;
		}

		/// <summary>
		/// Counts QXM_MASTER_ACTIVITY_TO_CATEGORY rows through GetRecordCount and returns the
		/// bridge's table inside a new DataSet. recordsaffected is left at 0, so the count has to
		/// be read from the returned table.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY_COUNT (@WhereClause String) AS SELECT COUNT(SASACAI) FROM QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] { "SASACAI" }, new string[] { "SASACAI" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY_COUNT [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"SASACAI"})]
		public static DataSet QXM_MASTER_ACTIVITY_TO_CATEGORY_COUNT(string __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			DataSet ds_RetVal = new DataSet();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			StringCollection columnlist = new StringCollection();
			columnlist.Add("SASACAI");;

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramWhereClause", __paramWhereClause);;


			Hashtable fields = new Hashtable();
			Hashtable ejComputedFields = new Hashtable();

			recordsaffected = 0;

			DataTable tableRetrieved = null;
			// Only the table name reaches GetRecordCount, so no filter narrows the count, in line
			// with the attribute's COUNT with no WHERE.
			tableRetrieved = dbconnection.GetRecordCount("QXM_MASTER_ACTIVITY_TO_CATEGORY");

			// Unlike the scans, this method copies no row count to recordsaffected and sets no
			// view sort.
			ds_RetVal.Tables.Add(tableRetrieved);

			return ds_RetVal;
		}

		/// <summary>
		/// Updates the three non-key columns of the QXM_MASTER_ACTIVITY_TO_CATEGORY row whose five
		/// columns all still equal the original values. A row edited since it was read no longer
		/// matches every original, so the attribute's UPDATE touches no row. SASACAI and SASACCI
		/// only identify the row and are never written.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY_UPDATE [!String:SASACAI:Original:@Original_SASACAI], [!String:SASACCI:Original:@Original_SASACCI], [!String:SASACOS:Default:@SASACOS], [!String:SASACOS:Original:@Original_SASACOS], [!DateTime:SASACDS:Default:@SASACDS], [!DateTime:SASACDS:Original:@Original_SASACDS], [!DateTime:SASACTS:Default:@SASACTS], [!DateTime:SASACTS:Original:@Original_SASACTS]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY_UPDATE ( @Original_SASACAI System.String, @Original_SASACCI System.String, @SASACOS System.String, @Original_SASACOS System.String, @SASACDS System.DateTime, @Original_SASACDS System.DateTime, @SASACTS System.DateTime, @Original_SASACTS System.DateTime) AS UPDATE QXM_MASTER_ACTIVITY_TO_CATEGORY SET SASACOS=@SASACOS, SASACDS=@SASACDS, SASACTS=@SASACTS WHERE SASACAI=@Original_SASACAI and SASACCI=@Original_SASACCI and SASACOS=@Original_SASACOS and SASACDS=@Original_SASACDS and SASACTS=@Original_SASACTS")]
		public static DataTable QXM_MASTER_ACTIVITY_TO_CATEGORY_UPDATE(string __paramOriginal_SASACAI, string __paramOriginal_SASACCI, string __paramSASACOS, string __paramOriginal_SASACOS, object __paramSASACDS, object __paramOriginal_SASACDS, object __paramSASACTS, object __paramOriginal_SASACTS, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			int spResult;

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			// fields carries new values only for SASACOS, SASACDS and SASACTS, which is why the
			// two key columns cannot change through this method.
			Hashtable fields = new Hashtable();
			Hashtable parameters = new Hashtable();

			fields.Add("SASACOS", __paramSASACOS);
			// Dates follow the insert rule: null or DBNull pass through, and anything else becomes
			// a DateTime via Convert.ToDateTime or throws.
			fields.Add("SASACDS", (__paramSASACDS == null || __paramSASACDS is System.DBNull) ? __paramSASACDS : System.Convert.ToDateTime(__paramSASACDS));
			fields.Add("SASACTS", (__paramSASACTS == null || __paramSASACTS is System.DBNull) ? __paramSASACTS : System.Convert.ToDateTime(__paramSASACTS));

			// parameters holds both new and original values. The originals are raw objects and are
			// the values the filter's five names refer to.
			parameters.Add("__paramOriginal_SASACAI", __paramOriginal_SASACAI);
			parameters.Add("__paramOriginal_SASACCI", __paramOriginal_SASACCI);
			parameters.Add("__paramSASACOS", __paramSASACOS);
			parameters.Add("__paramOriginal_SASACOS", __paramOriginal_SASACOS);
			parameters.Add("__paramSASACDS", __paramSASACDS);
			parameters.Add("__paramOriginal_SASACDS", __paramOriginal_SASACDS);
			parameters.Add("__paramSASACTS", __paramSASACTS);
			parameters.Add("__paramOriginal_SASACTS", __paramOriginal_SASACTS);

			DataTable retRecordset = new DataTable();
			// The filter ANDs all five original values. For example, a row read with SASACOS "A"
			// that was since changed to "B" fails the SASACOS test and is not updated.
			dbconnection.ExecuteNonQuery("QXM_MASTER_ACTIVITY_TO_CATEGORY", " SASACAI = __paramOriginal_SASACAI   AND   SASACCI = __paramOriginal_SASACCI   AND   SASACOS = __paramOriginal_SASACOS   AND   SASACDS = __paramOriginal_SASACDS   AND   SASACTS = __paramOriginal_SASACTS " , parameters, fields, Sage.Data.CRE.QueryType.Update, retRecordset, out spResult);
			// Whatever count the bridge reports is handed back unchanged.
			recordsaffected = spResult;

			// As with the inserts, the result table is returned only if the bridge gave it
			// columns; otherwise the method returns null.
			if (retRecordset.Columns.Count > 0)
				return retRecordset;

			return null;
		}

		/// <summary>
		/// Inserts one QXM_MASTER_ACTIVITY_TO_CATEGORY row from its five columns (three strings and
		/// two dates), using the same steps as the security activity insert.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY_INSERT (@SASACAI System.String, @SASACCI System.String, @SASACOS System.String, @SASACDS System.DateTime, @SASACTS System.DateTime) AS INSERT INTO QXM_MASTER_ACTIVITY_TO_CATEGORY (SASACAI, SASACCI, SASACOS, SASACDS, SASACTS) VALUES(@SASACAI, @SASACCI, @SASACOS, @SASACDS, @SASACTS)")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY_INSERT [!String:SASACAI:Default:@SASACAI], [!String:SASACCI:Default:@SASACCI], [!String:SASACOS:Default:@SASACOS], [!DateTime:SASACDS:Default:@SASACDS], [!DateTime:SASACTS:Default:@SASACTS]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		public static DataTable QXM_MASTER_ACTIVITY_TO_CATEGORY_INSERT(string __paramSASACAI, string __paramSASACCI, string __paramSASACOS, object __paramSASACDS, object __paramSASACTS, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			int spResult;
			Hashtable fields = new Hashtable();
			Hashtable parameters = new Hashtable();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// From here on the caller already sees 0 if a date conversion below throws.
			recordsaffected = 0;



			fields.Add("SASACAI", __paramSASACAI);

			fields.Add("SASACCI", __paramSASACCI);

			fields.Add("SASACOS", __paramSASACOS);

			// Both dates keep null and DBNull as they are and convert everything else with
			// Convert.ToDateTime, so a bad value throws before the bridge is called.
			fields.Add("SASACDS", (__paramSASACDS == null || __paramSASACDS is System.DBNull) ? __paramSASACDS : System.Convert.ToDateTime(__paramSASACDS));

			fields.Add("SASACTS", (__paramSASACTS == null || __paramSASACTS is System.DBNull) ? __paramSASACTS : System.Convert.ToDateTime(__paramSASACTS));


			// Keys are the method parameter names with the __param prefix, and the dates go in
			// unconverted.
			parameters.Add("__paramSASACAI", __paramSASACAI);
			parameters.Add("__paramSASACCI", __paramSASACCI);
			parameters.Add("__paramSASACOS", __paramSASACOS);
			parameters.Add("__paramSASACDS", __paramSASACDS);
			parameters.Add("__paramSASACTS", __paramSASACTS);

			DataTable retRecordset = new DataTable();
			// An empty filter is used because an insert matches no existing row; QueryType.Insert
			// selects the operation.
			dbconnection.ExecuteNonQuery("QXM_MASTER_ACTIVITY_TO_CATEGORY", "", parameters, fields, Sage.Data.CRE.QueryType.Insert, retRecordset, out spResult);
			recordsaffected = spResult;

			if (retRecordset.Columns.Count > 0)
				  return retRecordset;

			return null;
		}

		/// <summary>
		/// Deletes the QXM_MASTER_ACTIVITY_TO_CATEGORY row matching both SASACAI and SASACCI
		/// originals. A link with the same SASACAI but a different SASACCI is kept.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_ACTIVITY_TO_CATEGORY_DELETE (@Original_SASACAI System.String, @Original_SASACCI System.String) AS DELETE FROM QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE SASACAI=@Original_SASACAI and SASACCI=@Original_SASACCI")]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_ACTIVITY_TO_CATEGORY_DELETE [!String:SASACAI:Original:@Original_SASACAI], [!String:SASACCI:Original:@Original_SASACCI]")]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] {
		}, new string[] {
		}, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" }, new string[] { "QXM_MASTER_ACTIVITY_TO_CATEGORY" })]
		public static void QXM_MASTER_ACTIVITY_TO_CATEGORY_DELETE(string __paramOriginal_SASACAI, string __paramOriginal_SASACCI, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			int spResult;

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramOriginal_SASACAI", __paramOriginal_SASACAI);
			parameters.Add("__paramOriginal_SASACCI", __paramOriginal_SASACCI);

			recordsaffected = 0;

			// Both key values are ANDed in the filter, and fields is null because a delete writes
			// no values.
			dbconnection.ExecuteNonQuery("QXM_MASTER_ACTIVITY_TO_CATEGORY", " SASACAI = __paramOriginal_SASACAI   AND   SASACCI = __paramOriginal_SASACCI " , parameters, null, Sage.Data.CRE.QueryType.Delete, out spResult);
			recordsaffected = spResult;
		}

		/// <summary>
		/// Reads the thirteen columns of every QXM_MASTER_SECURITYACTIVITYCATEGORY row, unfiltered
		/// and UNLOCKED, into a new DataSet. It sets recordsaffected to the row count, the same
		/// flow as the activity-to-category select.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] { "SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM" }, new string[] { "SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM" }, new string[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new string[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM"})]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY [!String:WhereClause:Default:@WhereClause]")]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY (@WhereClause System.String) AS SELECT SACID, SACNAME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		public static DataSet QXM_MASTER_SECURITYACTIVITYCATEGORY(string __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			DataSet ds_RetVal = new DataSet();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			// These thirteen names and their order match the StoredProcedureColumnsAttribute and
			// alias lists. A column added to one must also be added to the others and to the
			// SELECT in the original-query attribute.
			StringCollection columnlist = new StringCollection();
			columnlist.Add("SACID");
			columnlist.Add("SACNAME");
			columnlist.Add("SACDNAM");
			columnlist.Add("SACDESC");
			columnlist.Add("SACRORD");
			columnlist.Add("SACPACI");
			columnlist.Add("SACLNUM");
			columnlist.Add("SACRNUM");
			columnlist.Add("SACDSPL");
			columnlist.Add("SACTRCK");
			columnlist.Add("SACOSTM");
			columnlist.Add("SACDSTM");
			columnlist.Add("SACTSTM");

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramWhereClause", __paramWhereClause);


			Hashtable fields = new Hashtable();
			Hashtable ejComputedFields = new Hashtable();

			recordsaffected = 0;

			DataTable tableRetrieved = null;
			// The empty filter requests every row of the table.
			tableRetrieved = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", "", parameters, fields, columnlist, ejComputedFields, Sage.Data.CRE.LockAction.UNLOCKED , "");

			ds_RetVal.Tables.Add(tableRetrieved);

			if (tableRetrieved != null)
			{
				ds_RetVal.Tables[0].DefaultView.Sort = "";
				// The row count becomes the record count; 40 rows give 40.
				recordsaffected = ds_RetVal.Tables[0].Rows.Count;
			}

			return ds_RetVal;
		}

		/// <summary>
		/// Schema variant of the category select, with the same thirteen columns and the same
		/// return shape. The scan passes the literal filter " _RNF_ = -1,-1 ", matching its
		/// original-query attribute.
		/// </summary>
		[Sage.Data.CRE.StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
		[Sage.Data.CRE.StoredProcedureColumnsAttribute(new string[]{"SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM"})]
		[Sage.Data.CRE.StoredProcedureAliasInformationAttribute(new string[] { "SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM" }, new string[] { "SACID","SACNAME","SACDNAM","SACDESC","SACRORD","SACPACI","SACLNUM","SACRNUM","SACDSPL","SACTRCK","SACOSTM","SACDSTM","SACTSTM" }, new string[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" }, new string[] { "QXM_MASTER_SECURITYACTIVITYCATEGORY" })]
		[Sage.Data.CRE.StoredProcedureOriginalQueryAttribute(@"CREATE PROCEDURE QXM_MASTER_SECURITYACTIVITYCATEGORY_SCHEMA (@WhereClause System.String) AS SELECT SACID, SACNAME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE _RNF_=-1,-1")]
		[Sage.Data.CRE.StoredProcedureCallAttribute(@"call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYACTIVITYCATEGORY_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
		public static DataSet QXM_MASTER_SECURITYACTIVITYCATEGORY_SCHEMA(string __paramWhereClause, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
		{
			DataSet ds_RetVal = new DataSet();

			if (dbconnection == null)
			{
				throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
			}

			StringCollection columnlist = new StringCollection();
			columnlist.Add("SACID");
			columnlist.Add("SACNAME");
			columnlist.Add("SACDNAM");
			columnlist.Add("SACDESC");
			columnlist.Add("SACRORD");
			columnlist.Add("SACPACI");
			columnlist.Add("SACLNUM");
			columnlist.Add("SACRNUM");
			columnlist.Add("SACDSPL");
			columnlist.Add("SACTRCK");
			columnlist.Add("SACOSTM");
			columnlist.Add("SACDSTM");
			columnlist.Add("SACTSTM");

			Hashtable parameters = new Hashtable();
			parameters.Add("__paramWhereClause", __paramWhereClause);


			Hashtable fields = new Hashtable();
			Hashtable ejComputedFields = new Hashtable();

			recordsaffected = 0;

			DataTable tableRetrieved = null;
			// Only this filter string differs from QXM_MASTER_SECURITYACTIVITYCATEGORY; every
			// other step of the method is the same.
			tableRetrieved = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " _RNF_ = -1,-1 " , parameters, fields, columnlist, ejComputedFields, Sage.Data.CRE.LockAction.UNLOCKED , "");

			ds_RetVal.Tables.Add(tableRetrieved);

			if (tableRetrieved != null)
			{
				ds_RetVal.Tables[0].DefaultView.Sort = "";
				// recordsaffected holds however many rows this filter yields.
				recordsaffected = ds_RetVal.Tables[0].Rows.Count;
			}

			return ds_RetVal;
		}
	}
}
