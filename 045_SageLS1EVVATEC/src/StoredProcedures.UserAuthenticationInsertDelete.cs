/*
 * Inserts and deletes rows of QXM_MASTER_USERAUTHENTICATION through IDataBridge.ExecuteNonQuery,
 * one static method per operation with no state shared between them. The insert turns its eighteen
 * column arguments into two parallel hashtables: one keyed by column name, with date arguments
 * converted to DateTime, and one keyed by parameter name, holding the raw arguments. It then runs
 * a Standard non-query and returns the bridge's output table only if that table gained columns.
 * The delete removes rows by user id alone. Both methods throw StoredProcedureException when no
 * bridge is given, and both take recordsaffected from the bridge's out argument.
 */
using System;
using System.Collections;
using System.Data;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC 
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Adds one authentication row with all eighteen columns. Date-like arguments are typed as
		/// object so that callers can pass null or DBNull for an empty date.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION_INSERT [!String:UAUSRID:Default:@UAUSRID], [!DateTime:UALFLD:Default:@UALFLD], [!DateTime:UALFLT:Default:@UALFLT], [!DateTime:UALSLD:Default:@UALSLD], [!DateTime:UALSLT:Default:@UALSLT], [!Double:UALFCT:Default:@UALFCT], [!DateTime:UALILD:Default:@UALILD], [!DateTime:UALILT:Default:@UALILT], [!DateTime:UALLOD:Default:@UALLOD], [!DateTime:UALLOT:Default:@UALLOT], [!DateTime:UAENBLD:Default:@UAENBLD], [!DateTime:UADBLD:Default:@UADBLD], [!Boolean:UAFPWUD:Default:@UAFPWUD], [!Boolean:UAEPWCG:Default:@UAEPWCG], [!Boolean:UAPWNE:Default:@UAPWNE], [!String:UAOSTMP:Default:@UAOSTMP], [!DateTime:UADSTMP:Default:@UADSTMP], [!DateTime:UATSTMP:Default:@UATSTMP]")]
		[StoredProcedureAliasInformationAttribute(
			new string[] {},
			new string[] {},
			new string[] {"QXM_MASTER_USERAUTHENTICATION"},
			new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION_INSERT (@UAUSRID System.String, @UALFLD System.DateTime, @UALFLT System.DateTime, @UALSLD System.DateTime, @UALSLT System.DateTime, @UALFCT System.Double, @UALILD System.DateTime, @UALILT System.DateTime, @UALLOD System.DateTime, @UALLOT System.DateTime, @UAENBLD System.DateTime, @UADBLD System.DateTime, @UAFPWUD System.Boolean, @UAEPWCG System.Boolean, @UAPWNE System.Boolean, @UAOSTMP System.String, @UADSTMP System.DateTime, @UATSTMP System.DateTime) AS INSERT INTO QXM_MASTER_USERAUTHENTICATION (UAUSRID, UALFLD, UALFLT, UALSLD, UALSLT, UALFCT, UALILD, UALILT, UALLOD, UALLOT, UAENBLD, UADBLD, UAFPWUD, UAEPWCG, UAPWNE, UAOSTMP, UADSTMP, UATSTMP) VALUES(@UAUSRID, @UALFLD, @UALFLT, @UALSLD, @UALSLT, @UALFCT, @UALILD, @UALILT, @UALLOD, @UALLOT, @UAENBLD, @UADBLD, @UAFPWUD, @UAEPWCG, @UAPWNE, @UAOSTMP, @UADSTMP, @UATSTMP)")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERAUTHENTICATION")]
		public static DataTable QXM_MASTER_USERAUTHENTICATION_INSERT ( String __paramUAUSRID, System.Object __paramUALFLD, System.Object __paramUALFLT, System.Object __paramUALSLD, System.Object __paramUALSLT, double __paramUALFCT, System.Object __paramUALILD, System.Object __paramUALILT, System.Object __paramUALLOD, System.Object __paramUALLOT, System.Object __paramUAENBLD, System.Object __paramUADBLD, bool __paramUAFPWUD, bool __paramUAEPWCG, bool __paramUAPWNE, String __paramUAOSTMP, System.Object __paramUADSTMP, System.Object __paramUATSTMP, IDataBridge dbconnection, out int recordsaffected )
		{
			// The check runs before any argument is read, so a missing bridge fails the same way
			// whatever the other arguments hold.
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 

			// The out parameter needs a value on every path; ExecuteNonQuery overwrites this 0
			// through its own out argument below.
			recordsaffected = 0;

			// This column-keyed dictionary holds the values to write. Its keys are the physical
			// column names from the INSERT in the original query.
			Hashtable legacyQueryDictionary = new Hashtable();
			legacyQueryDictionary.Add("UAUSRID", __paramUAUSRID);
			// A null or DBNull date is stored as it is. Any other value goes through
			// Convert.ToDateTime, which throws FormatException for unparsable text or
			// InvalidCastException for a non-convertible type, so a bad date fails here before the
			// bridge is called. A DateTime argument passes through unchanged.
			legacyQueryDictionary.Add("UALFLD", (__paramUALFLD == null  || __paramUALFLD is System.DBNull) ? __paramUALFLD : System.Convert.ToDateTime(__paramUALFLD));
			legacyQueryDictionary.Add("UALFLT", (__paramUALFLT == null  || __paramUALFLT is System.DBNull) ? __paramUALFLT : System.Convert.ToDateTime(__paramUALFLT));
			legacyQueryDictionary.Add("UALSLD", (__paramUALSLD == null  || __paramUALSLD is System.DBNull) ? __paramUALSLD : System.Convert.ToDateTime(__paramUALSLD));
			legacyQueryDictionary.Add("UALSLT", (__paramUALSLT == null  || __paramUALSLT is System.DBNull) ? __paramUALSLT : System.Convert.ToDateTime(__paramUALSLT));
			// UALFCT and the three boolean flags are value types, so they can never be null and
			// are added without the null/DBNull check.
			legacyQueryDictionary.Add("UALFCT", __paramUALFCT);
			legacyQueryDictionary.Add("UALILD", (__paramUALILD == null  || __paramUALILD is System.DBNull) ? __paramUALILD : System.Convert.ToDateTime(__paramUALILD));
			legacyQueryDictionary.Add("UALILT", (__paramUALILT == null  || __paramUALILT is System.DBNull) ? __paramUALILT : System.Convert.ToDateTime(__paramUALILT));
			legacyQueryDictionary.Add("UALLOD", (__paramUALLOD == null  || __paramUALLOD is System.DBNull) ? __paramUALLOD : System.Convert.ToDateTime(__paramUALLOD));
			legacyQueryDictionary.Add("UALLOT", (__paramUALLOT == null  || __paramUALLOT is System.DBNull) ? __paramUALLOT : System.Convert.ToDateTime(__paramUALLOT));
			legacyQueryDictionary.Add("UAENBLD", (__paramUAENBLD == null  || __paramUAENBLD is System.DBNull) ? __paramUAENBLD : System.Convert.ToDateTime(__paramUAENBLD));
			legacyQueryDictionary.Add("UADBLD", (__paramUADBLD == null  || __paramUADBLD is System.DBNull) ? __paramUADBLD : System.Convert.ToDateTime(__paramUADBLD));
			legacyQueryDictionary.Add("UAFPWUD", __paramUAFPWUD);
			legacyQueryDictionary.Add("UAEPWCG", __paramUAEPWCG);
			legacyQueryDictionary.Add("UAPWNE", __paramUAPWNE);
			// UAOSTMP, like UAUSRID, is a string and is added as given, including null.
			legacyQueryDictionary.Add("UAOSTMP", __paramUAOSTMP);
			legacyQueryDictionary.Add("UADSTMP", (__paramUADSTMP == null  || __paramUADSTMP is System.DBNull) ? __paramUADSTMP : System.Convert.ToDateTime(__paramUADSTMP));
			legacyQueryDictionary.Add("UATSTMP", (__paramUATSTMP == null  || __paramUATSTMP is System.DBNull) ? __paramUATSTMP : System.Convert.ToDateTime(__paramUATSTMP));
			// The second dictionary keys every argument by its C# parameter name and holds the raw
			// objects, with no DateTime conversion. Both dictionaries go to the same bridge call.
			Hashtable queryDictionary = new Hashtable();
			queryDictionary.Add("__paramUAUSRID", __paramUAUSRID);
			queryDictionary.Add("__paramUALFLD", __paramUALFLD);
			queryDictionary.Add("__paramUALFLT", __paramUALFLT);
			queryDictionary.Add("__paramUALSLD", __paramUALSLD);
			queryDictionary.Add("__paramUALSLT", __paramUALSLT);
			queryDictionary.Add("__paramUALFCT", __paramUALFCT);
			queryDictionary.Add("__paramUALILD", __paramUALILD);
			queryDictionary.Add("__paramUALILT", __paramUALILT);
			queryDictionary.Add("__paramUALLOD", __paramUALLOD);
			queryDictionary.Add("__paramUALLOT", __paramUALLOT);
			queryDictionary.Add("__paramUAENBLD", __paramUAENBLD);
			queryDictionary.Add("__paramUADBLD", __paramUADBLD);
			queryDictionary.Add("__paramUAFPWUD", __paramUAFPWUD);
			queryDictionary.Add("__paramUAEPWCG", __paramUAEPWCG);
			queryDictionary.Add("__paramUAPWNE", __paramUAPWNE);
			queryDictionary.Add("__paramUAOSTMP", __paramUAOSTMP);
			queryDictionary.Add("__paramUADSTMP", __paramUADSTMP);
			queryDictionary.Add("__paramUATSTMP", __paramUATSTMP);
			// An empty table is handed to the bridge as its output target. The filter string is
			// empty and the query type is Standard, matching the plain INSERT of the original
			// query.
			DataTable __table = new DataTable();
			dbconnection.ExecuteNonQuery("QXM_MASTER_USERAUTHENTICATION", "", queryDictionary, legacyQueryDictionary, QueryType.Standard, __table, out recordsaffected);
			// If the bridge added no columns, callers get null rather than an empty DataTable, so
			// any caller using the result must check for null.
			if(__table.Columns.Count > 0){
				return __table;
			}
			else {
				return null;
			} 
		}
		/// <summary>
		/// Deletes every row whose UAUSRID equals the given id. The filter text names the
		/// queryDictionary key __paramOriginal_UAUSRID, so that key and the filter string must be
		/// changed together.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION_DELETE (@Original_UAUSRID System.String) AS DELETE FROM QXM_MASTER_USERAUTHENTICATION WHERE UAUSRID=@Original_UAUSRID")]
		[StoredProcedureTableNameAttribute("QXM_MASTER_USERAUTHENTICATION")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION_DELETE [!String:UAUSRID:Original:@Original_UAUSRID]")]
		[StoredProcedureAliasInformationAttribute(
			new string[] {},
			new string[] {},
			new string[] {"QXM_MASTER_USERAUTHENTICATION"},
			new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
		public static void QXM_MASTER_USERAUTHENTICATION_DELETE ( String __paramOriginal_UAUSRID, IDataBridge dbconnection, out int recordsaffected )
		{
			if (dbconnection == null) 
			{
				throw new StoredProcedureException("Bad Connection");
			} 

			// This method builds only a parameter-keyed dictionary; there is no column-keyed
			// dictionary and no output table.
			Hashtable queryDictionary = new Hashtable();
			// This ExecuteNonQuery overload takes a sort dictionary in that position, and null is
			// passed because a delete returns no rows to order.
			Hashtable sortDictionary = null;
			queryDictionary.Add("__paramOriginal_UAUSRID", __paramOriginal_UAUSRID);
			recordsaffected = 0;
			// The id is passed on unchanged, so a null id goes to the bridge as is. The number of
			// removed rows comes back through recordsaffected.
			dbconnection.ExecuteNonQuery("QXM_MASTER_USERAUTHENTICATION", " UAUSRID = __paramOriginal_UAUSRID ", queryDictionary, sortDictionary, QueryType.Delete, out recordsaffected);
		}
	}
}
