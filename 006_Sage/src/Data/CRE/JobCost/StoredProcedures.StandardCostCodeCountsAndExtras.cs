/*
 * Static wrappers that run named stored-procedure calls for two tables,
 * JCM_MASTER_STANDARD_COST_CODE and JCM_MASTER_EXTRA, by handing them to an IDataBridge. Each
 * method throws if the bridge is null, then builds Hashtables that map parameter names to values,
 * and column names to values for writes. It passes the table name, a filter string that refers to
 * those parameter names, and the tables to ExecuteNonQuery, ExecuteScan or GetRecordCount. Writes
 * return the bridge-filled DataTable, or null if it gained no columns; reads wrap the bridge's
 * table in a new DataSet. The attributes on each method hold the SQL text, table and call string
 * it stands for, and no state is kept between calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;

namespace Sage.Data.CRE.JobCost
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Updates one standard cost code row with an optimistic check: the attribute query sets
		/// every column except SPHASE, and matches the row by the Original_ value of every column,
		/// SPHASE included. If any column has changed since the caller read it, no row matches and
		/// nothing is written. The caller must pass both the new and the originally read value for
		/// all 33 columns, and should read recordsaffected to see whether the update took hold.
		/// </summary>
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCAllStandardCostCode_UPDATE (@SPHASE System.String, @Original_SPHASE System.String, @SPDESC System.String, @Original_SPDESC System.String, @SPGPHAS System.Boolean, @Original_SPGPHAS System.Boolean, @SPCTYPE System.Int16, @Original_SPCTYPE System.Int16, @SPOVRHT System.String, @Original_SPOVRHT System.String, @SPUDESC System.String, @Original_SPUDESC System.String, @SPSNDBL System.Boolean, @Original_SPSNDBL System.Boolean, @SPCACCA System.String, @Original_SPCACCA System.String, @SPTAXEX System.String, @Original_SPTAXEX System.String, @SPCAT1 System.String, @Original_SPCAT1 System.String, @SPCAT2 System.String, @Original_SPCAT2 System.String, @SPCAT3 System.String, @Original_SPCAT3 System.String, @SPCAT4 System.String, @Original_SPCAT4 System.String, @SPCAT5 System.String, @Original_SPCAT5 System.String, @SPCAT6 System.String, @Original_SPCAT6 System.String, @SPCAT7 System.String, @Original_SPCAT7 System.String, @SPCAT8 System.String, @Original_SPCAT8 System.String, @SPCAT9 System.String, @Original_SPCAT9 System.String, @SPCAT10 System.String, @Original_SPCAT10 System.String, @SPCAT11 System.String, @Original_SPCAT11 System.String, @SPCAT12 System.String, @Original_SPCAT12 System.String, @SPUD1 System.String, @Original_SPUD1 System.String, @SPUD2 System.String, @Original_SPUD2 System.String, @SPUD3 System.String, @Original_SPUD3 System.String, @SPUD4 System.String, @Original_SPUD4 System.String, @SPUD5 System.String, @Original_SPUD5 System.String, @SPUD6 System.String, @Original_SPUD6 System.String, @SPUD7 System.String, @Original_SPUD7 System.String, @SPUD8 System.String, @Original_SPUD8 System.String, @SPUD9 System.String, @Original_SPUD9 System.String, @SPUD10 System.String, @Original_SPUD10 System.String, @SPUD11 System.String, @Original_SPUD11 System.String, @SPUD12 System.String, @Original_SPUD12 System.String) AS UPDATE JCM_MASTER_STANDARD_COST_CODE SET  SPDESC=@SPDESC, SPGPHAS=@SPGPHAS, SPCTYPE=@SPCTYPE, SPOVRHT=@SPOVRHT, SPUDESC=@SPUDESC,")]
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
		[StoredProcedureAliasInformation(new string[]{}, new string[]{}, new string[]{"JCM_MASTER_STANDARD_COST_CODE"}, new string[]{"JCM_MASTER_STANDARD_COST_CODE"})]
		[StoredProcedureOriginalQuery(@" SPSNDBL=@SPSNDBL, SPCACCA=@SPCACCA, SPTAXEX=@SPTAXEX, SPCAT1=@SPCAT1, SPCAT2=@SPCAT2, SPCAT3=@SPCAT3, SPCAT4=@SPCAT4, SPCAT5=@SPCAT5, SPCAT6=@SPCAT6, SPCAT7=@SPCAT7, SPCAT8=@SPCAT8, SPCAT9=@SPCAT9, SPCAT10=@SPCAT10, SPCAT11=@SPCAT11, SPCAT12=@SPCAT12, SPUD1=@SPUD1, SPUD2=@SPUD2, SPUD3=@SPUD3, SPUD4=@SPUD4, SPUD5=@SPUD5, SPUD6=@SPUD6, SPUD7=@SPUD7, SPUD8=@SPUD8, SPUD9=@SPUD9, SPUD10=@SPUD10, SPUD11=@SPUD11, SPUD12=@SPUD12 WHERE   SPHASE=@Original_SPHASE and SPDESC=@Original_SPDESC and SPGPHAS=@Original_SPGPHAS and SPCTYPE=@Original_SPCTYPE and SPOVRHT=@Original_SPOVRHT and SPUDESC=@Original_SPUDESC and SPSNDBL=@Original_SPSNDBL and SPCACCA=@Original_SPCACCA and SPTAXEX=@Original_SPTAXEX and SPCAT1=@Original_SPCAT1 and SPCAT2=@Original_SPCAT2 and SPCAT3=@Original_SPCAT3 and SPCAT4=@Original_SPCAT4 and SPCAT5=@Original_SPCAT5 and SPCAT6=@Original_SPCAT6 and SPCAT7=@Original_SPCAT7 and SPCAT8=@Original_SPCAT8 and SPCAT9=@Original_SPCAT9 and SPCAT10=@Original_SPCAT10 and SPCAT11=@Original_SPCAT11 and SPCAT12=@Original_SPCAT12 and SPUD1=@Original_SPUD1 and SPUD2=@Original_SPUD2 and SPUD3=@Original_SPUD3 and SPUD4=@Original_SPUD4 and SPUD5=@Original_SPUD5 and SPUD6=@Original_SPUD6 and SPUD7=@Original_SPUD7 and SPUD8=@Original_SPUD8 and SPUD9=@Original_SPUD9 and SPUD10=@Original_SPUD10 and SPUD11=@Original_SPUD11 and SPUD12=@Original_SPUD12")]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllStandardCostCode_UPDATE [!String:SPHASE:Default:@SPHASE], [!String:SPHASE:Original:@Original_SPHASE], [!String:SPDESC:Default:@SPDESC], [!String:SPDESC:Original:@Original_SPDESC], [!Boolean:SPGPHAS:Default:@SPGPHAS], [!Boolean:SPGPHAS:Original:@Original_SPGPHAS], [!Int16:SPCTYPE:Default:@SPCTYPE], [!Int16:SPCTYPE:Original:@Original_SPCTYPE], [!String:SPOVRHT:Default:@SPOVRHT], [!String:SPOVRHT:Original:@Original_SPOVRHT], [!String:SPUDESC:Default:@SPUDESC], [!String:SPUDESC:Original:@Original_SPUDESC], [!Boolean:SPSNDBL:Default:@SPSNDBL], [!Boolean:SPSNDBL:Original:@Original_SPSNDBL], [!String:SPCACCA:Default:@SPCACCA], [!String:SPCACCA:Original:@Original_SPCACCA], [!String:SPTAXEX:Default:@SPTAXEX], [!String:SPTAXEX:Original:@Original_SPTAXEX], [!String:SPCAT1:Default:@SPCAT1], [!String:SPCAT1:Original:@Original_SPCAT1], [!String:SPCAT2:Default:@SPCAT2], [!String:SPCAT2:Original:@Original_SPCAT2], [!String:SPCAT3:Default:@SPCAT3], [!String:SPCAT3:Original:@Original_SPCAT3], [!String:SPCAT4:Default:@SPCAT4], [!String:SPCAT4:Original:@Original_SPCAT4], [!String:SPCAT5:Default:@SPCAT5], [!String:SPCAT5:Original:@Original_SPCAT5], [!String:SPCAT6:Default:@SPCAT6], [!String:SPCAT6:Original:@Original_SPCAT6], [!String:SPCAT7:Default:@SPCAT7], [!String:SPCAT7:Original:@Original_SPCAT7], [!String:SPCAT8:Default:@SPCAT8], [!String:SPCAT8:Original:@Original_SPCAT8], [!String:SPCAT9:Default:@SPCAT9], [!String:SPCAT9:Original:@Original_SPCAT9], [!String:SPCAT10:Default:@SPCAT10], [!String:SPCAT10:Original:@Original_SPCAT10], [!String:SPCAT11:Default:@SPCAT11], [!String:SPCAT11:Original:@Original_SPCAT11], [!String:SPCAT12:Default:@SPCAT12], [!String:SPCAT12:Original:@Original_SPCAT12], [!String:SPUD1:Default:@SPUD1], [!String:SPUD1:Original:@Original_SPUD1], [!String:SPUD2:Default:@SPUD2], [!String:SPUD2:Original:@Original_SPUD2], [!String:SPUD3:Default:@SPUD3], [!String:SPUD3:Original:@Original_SPUD3], [!String:SPUD4:Default:@SPUD4], [!String:SPUD4:Original:@Original_SPUD4], [!String:SPUD5:Default:@SPUD5], [!String:SPUD5:Original:@Original_SPUD5], [!String:SPUD6:Default:@SPUD6], [!String:SPUD6:Original:@Original_SPUD6], [!String:SPUD7:Default:@SPUD7], [!String:SPUD7:Original:@Original_SPUD7], [!String:SPUD8:Default:@SPUD8], [!String:SPUD8:Original:@Original_SPUD8], [!String:SPUD9:Default:@SPUD9], [!String:SPUD9:Original:@Original_SPUD9], [!String:SPUD10:Default:@SPUD10], [!String:SPUD10:Original:@Original_SPUD10], [!String:SPUD11:Default:@SPUD11], [!String:SPUD11:Original:@Original_SPUD11], [!String:SPUD12:Default:@SPUD12], [!String:SPUD12:Original:@Original_SPUD12]")]
		public static DataTable spJCAllStandardCostCode_UPDATE(string __paramSPHASE,string __paramOriginal_SPHASE,string __paramSPDESC,string __paramOriginal_SPDESC,bool __paramSPGPHAS,bool __paramOriginal_SPGPHAS,short __paramSPCTYPE,short __paramOriginal_SPCTYPE,string __paramSPOVRHT,string __paramOriginal_SPOVRHT,string __paramSPUDESC,string __paramOriginal_SPUDESC,bool __paramSPSNDBL,bool __paramOriginal_SPSNDBL,string __paramSPCACCA,string __paramOriginal_SPCACCA,string __paramSPTAXEX,string __paramOriginal_SPTAXEX,string __paramSPCAT1,string __paramOriginal_SPCAT1,string __paramSPCAT2,string __paramOriginal_SPCAT2,string __paramSPCAT3,string __paramOriginal_SPCAT3,string __paramSPCAT4,string __paramOriginal_SPCAT4,string __paramSPCAT5,string __paramOriginal_SPCAT5,string __paramSPCAT6,string __paramOriginal_SPCAT6,string __paramSPCAT7,string __paramOriginal_SPCAT7,string __paramSPCAT8,string __paramOriginal_SPCAT8,string __paramSPCAT9,string __paramOriginal_SPCAT9,string __paramSPCAT10,string __paramOriginal_SPCAT10,string __paramSPCAT11,string __paramOriginal_SPCAT11,string __paramSPCAT12,string __paramOriginal_SPCAT12,string __paramSPUD1,string __paramOriginal_SPUD1,string __paramSPUD2,string __paramOriginal_SPUD2,string __paramSPUD3,string __paramOriginal_SPUD3,string __paramSPUD4,string __paramOriginal_SPUD4,string __paramSPUD5,string __paramOriginal_SPUD5,string __paramSPUD6,string __paramOriginal_SPUD6,string __paramSPUD7,string __paramOriginal_SPUD7,string __paramSPUD8,string __paramOriginal_SPUD8,string __paramSPUD9,string __paramOriginal_SPUD9,string __paramSPUD10,string __paramOriginal_SPUD10,string __paramSPUD11,string __paramOriginal_SPUD11,string __paramSPUD12,string __paramOriginal_SPUD12,IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			// Fails before any table is built, so recordsaffected is never assigned on this path;
			// callers see only the StoredProcedureException.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Gives the out value a default of zero; ExecuteNonQuery then sets it again through
			// its own out argument.
			recordsaffected=0;
			// Maps bare column names to their new values; these are the columns the update writes.
			// It holds 32 entries: SPDESC through SPTAXEX, SPCAT1–12 and SPUD1–12. SPHASE is left
			// out, so the row key is not rewritten by this table even though __paramSPHASE is
			// passed below.
			Hashtable __extraUpdateFieldsHashTable = new Hashtable();
			__extraUpdateFieldsHashTable.Add("SPDESC", __paramSPDESC);
			// Booleans and the Int16 SPCTYPE are boxed into the Hashtable with their own types, so
			// the bridge receives bool and short values rather than strings.
			__extraUpdateFieldsHashTable.Add("SPGPHAS", __paramSPGPHAS);
			__extraUpdateFieldsHashTable.Add("SPCTYPE", __paramSPCTYPE);
			__extraUpdateFieldsHashTable.Add("SPOVRHT", __paramSPOVRHT);
			__extraUpdateFieldsHashTable.Add("SPUDESC", __paramSPUDESC);
			__extraUpdateFieldsHashTable.Add("SPSNDBL", __paramSPSNDBL);
			__extraUpdateFieldsHashTable.Add("SPCACCA", __paramSPCACCA);
			__extraUpdateFieldsHashTable.Add("SPTAXEX", __paramSPTAXEX);
			__extraUpdateFieldsHashTable.Add("SPCAT1", __paramSPCAT1);
			__extraUpdateFieldsHashTable.Add("SPCAT2", __paramSPCAT2);
			__extraUpdateFieldsHashTable.Add("SPCAT3", __paramSPCAT3);
			__extraUpdateFieldsHashTable.Add("SPCAT4", __paramSPCAT4);
			__extraUpdateFieldsHashTable.Add("SPCAT5", __paramSPCAT5);
			__extraUpdateFieldsHashTable.Add("SPCAT6", __paramSPCAT6);
			__extraUpdateFieldsHashTable.Add("SPCAT7", __paramSPCAT7);
			__extraUpdateFieldsHashTable.Add("SPCAT8", __paramSPCAT8);
			__extraUpdateFieldsHashTable.Add("SPCAT9", __paramSPCAT9);
			__extraUpdateFieldsHashTable.Add("SPCAT10", __paramSPCAT10);
			__extraUpdateFieldsHashTable.Add("SPCAT11", __paramSPCAT11);
			__extraUpdateFieldsHashTable.Add("SPCAT12", __paramSPCAT12);
			// Hashtable.Add throws on a duplicate key, so each column name may appear only once in
			// this list; adding a column means one new key here and a matching pair in the
			// parameter table below.
			__extraUpdateFieldsHashTable.Add("SPUD1", __paramSPUD1);
			__extraUpdateFieldsHashTable.Add("SPUD2", __paramSPUD2);
			__extraUpdateFieldsHashTable.Add("SPUD3", __paramSPUD3);
			__extraUpdateFieldsHashTable.Add("SPUD4", __paramSPUD4);
			__extraUpdateFieldsHashTable.Add("SPUD5", __paramSPUD5);
			__extraUpdateFieldsHashTable.Add("SPUD6", __paramSPUD6);
			__extraUpdateFieldsHashTable.Add("SPUD7", __paramSPUD7);
			__extraUpdateFieldsHashTable.Add("SPUD8", __paramSPUD8);
			__extraUpdateFieldsHashTable.Add("SPUD9", __paramSPUD9);
			__extraUpdateFieldsHashTable.Add("SPUD10", __paramSPUD10);
			__extraUpdateFieldsHashTable.Add("SPUD11", __paramSPUD11);
			__extraUpdateFieldsHashTable.Add("SPUD12", __paramSPUD12);
			// Maps the "__param"-prefixed names to values, both new and Original_, giving 66
			// entries for 33 columns. These keys are the identifiers that the filter string passed
			// to ExecuteNonQuery uses, so a key renamed here must be renamed in that string too.
			Hashtable paramsForUpdateHashTable = new Hashtable();
			// The new SPHASE value is entered here, but the filter string below refers only to
			// __paramOriginal_SPHASE and the update-field table has no SPHASE key.
			paramsForUpdateHashTable.Add("__paramSPHASE", __paramSPHASE);
			paramsForUpdateHashTable.Add("__paramOriginal_SPHASE", __paramOriginal_SPHASE);
			paramsForUpdateHashTable.Add("__paramSPDESC", __paramSPDESC);
			paramsForUpdateHashTable.Add("__paramOriginal_SPDESC", __paramOriginal_SPDESC);
			paramsForUpdateHashTable.Add("__paramSPGPHAS", __paramSPGPHAS);
			paramsForUpdateHashTable.Add("__paramOriginal_SPGPHAS", __paramOriginal_SPGPHAS);
			paramsForUpdateHashTable.Add("__paramSPCTYPE", __paramSPCTYPE);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCTYPE", __paramOriginal_SPCTYPE);
			paramsForUpdateHashTable.Add("__paramSPOVRHT", __paramSPOVRHT);
			paramsForUpdateHashTable.Add("__paramOriginal_SPOVRHT", __paramOriginal_SPOVRHT);
			paramsForUpdateHashTable.Add("__paramSPUDESC", __paramSPUDESC);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUDESC", __paramOriginal_SPUDESC);
			paramsForUpdateHashTable.Add("__paramSPSNDBL", __paramSPSNDBL);
			paramsForUpdateHashTable.Add("__paramOriginal_SPSNDBL", __paramOriginal_SPSNDBL);
			paramsForUpdateHashTable.Add("__paramSPCACCA", __paramSPCACCA);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCACCA", __paramOriginal_SPCACCA);
			paramsForUpdateHashTable.Add("__paramSPTAXEX", __paramSPTAXEX);
			paramsForUpdateHashTable.Add("__paramOriginal_SPTAXEX", __paramOriginal_SPTAXEX);
			paramsForUpdateHashTable.Add("__paramSPCAT1", __paramSPCAT1);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT1", __paramOriginal_SPCAT1);
			paramsForUpdateHashTable.Add("__paramSPCAT2", __paramSPCAT2);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT2", __paramOriginal_SPCAT2);
			paramsForUpdateHashTable.Add("__paramSPCAT3", __paramSPCAT3);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT3", __paramOriginal_SPCAT3);
			paramsForUpdateHashTable.Add("__paramSPCAT4", __paramSPCAT4);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT4", __paramOriginal_SPCAT4);
			paramsForUpdateHashTable.Add("__paramSPCAT5", __paramSPCAT5);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT5", __paramOriginal_SPCAT5);
			paramsForUpdateHashTable.Add("__paramSPCAT6", __paramSPCAT6);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT6", __paramOriginal_SPCAT6);
			paramsForUpdateHashTable.Add("__paramSPCAT7", __paramSPCAT7);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT7", __paramOriginal_SPCAT7);
			paramsForUpdateHashTable.Add("__paramSPCAT8", __paramSPCAT8);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT8", __paramOriginal_SPCAT8);
			paramsForUpdateHashTable.Add("__paramSPCAT9", __paramSPCAT9);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT9", __paramOriginal_SPCAT9);
			paramsForUpdateHashTable.Add("__paramSPCAT10", __paramSPCAT10);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT10", __paramOriginal_SPCAT10);
			paramsForUpdateHashTable.Add("__paramSPCAT11", __paramSPCAT11);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT11", __paramOriginal_SPCAT11);
			paramsForUpdateHashTable.Add("__paramSPCAT12", __paramSPCAT12);
			paramsForUpdateHashTable.Add("__paramOriginal_SPCAT12", __paramOriginal_SPCAT12);
			paramsForUpdateHashTable.Add("__paramSPUD1", __paramSPUD1);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD1", __paramOriginal_SPUD1);
			paramsForUpdateHashTable.Add("__paramSPUD2", __paramSPUD2);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD2", __paramOriginal_SPUD2);
			paramsForUpdateHashTable.Add("__paramSPUD3", __paramSPUD3);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD3", __paramOriginal_SPUD3);
			paramsForUpdateHashTable.Add("__paramSPUD4", __paramSPUD4);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD4", __paramOriginal_SPUD4);
			paramsForUpdateHashTable.Add("__paramSPUD5", __paramSPUD5);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD5", __paramOriginal_SPUD5);
			paramsForUpdateHashTable.Add("__paramSPUD6", __paramSPUD6);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD6", __paramOriginal_SPUD6);
			paramsForUpdateHashTable.Add("__paramSPUD7", __paramSPUD7);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD7", __paramOriginal_SPUD7);
			paramsForUpdateHashTable.Add("__paramSPUD8", __paramSPUD8);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD8", __paramOriginal_SPUD8);
			paramsForUpdateHashTable.Add("__paramSPUD9", __paramSPUD9);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD9", __paramOriginal_SPUD9);
			paramsForUpdateHashTable.Add("__paramSPUD10", __paramSPUD10);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD10", __paramOriginal_SPUD10);
			paramsForUpdateHashTable.Add("__paramSPUD11", __paramSPUD11);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD11", __paramOriginal_SPUD11);
			paramsForUpdateHashTable.Add("__paramSPUD12", __paramSPUD12);
			paramsForUpdateHashTable.Add("__paramOriginal_SPUD12", __paramOriginal_SPUD12);
			// An empty table handed to the bridge as an output slot; whether it comes back with
			// columns decides the return value below.
			DataTable returnTable = new DataTable();
			// The filter compares each of the 33 columns with its __paramOriginal_ name, joined by
			// AND, mirroring the WHERE clause in the attribute query. Values reach the bridge by
			// name through paramsForUpdateHashTable, not by being spliced into this string.
			dbconnection.ExecuteNonQuery(@"JCM_MASTER_STANDARD_COST_CODE"," SPHASE = __paramOriginal_SPHASE   AND   SPDESC = __paramOriginal_SPDESC   AND   SPGPHAS = __paramOriginal_SPGPHAS   AND   SPCTYPE = __paramOriginal_SPCTYPE   AND   SPOVRHT = __paramOriginal_SPOVRHT   AND   SPUDESC = __paramOriginal_SPUDESC   AND   SPSNDBL = __paramOriginal_SPSNDBL   AND   SPCACCA = __paramOriginal_SPCACCA   AND   SPTAXEX = __paramOriginal_SPTAXEX   AND   SPCAT1 = __paramOriginal_SPCAT1   AND   SPCAT2 = __paramOriginal_SPCAT2   AND   SPCAT3 = __paramOriginal_SPCAT3   AND   SPCAT4 = __paramOriginal_SPCAT4   AND   SPCAT5 = __paramOriginal_SPCAT5   AND   SPCAT6 = __paramOriginal_SPCAT6   AND   SPCAT7 = __paramOriginal_SPCAT7   AND   SPCAT8 = __paramOriginal_SPCAT8   AND   SPCAT9 = __paramOriginal_SPCAT9   AND   SPCAT10 = __paramOriginal_SPCAT10   AND   SPCAT11 = __paramOriginal_SPCAT11   AND   SPCAT12 = __paramOriginal_SPCAT12   AND   SPUD1 = __paramOriginal_SPUD1   AND   SPUD2 = __paramOriginal_SPUD2   AND   SPUD3 = __paramOriginal_SPUD3   AND   SPUD4 = __paramOriginal_SPUD4   AND   SPUD5 = __paramOriginal_SPUD5   AND   SPUD6 = __paramOriginal_SPUD6   AND   SPUD7 = __paramOriginal_SPUD7   AND   SPUD8 = __paramOriginal_SPUD8   AND   SPUD9 = __paramOriginal_SPUD9   AND   SPUD10 = __paramOriginal_SPUD10   AND   SPUD11 = __paramOriginal_SPUD11   AND   SPUD12 = __paramOriginal_SPUD12 ",paramsForUpdateHashTable,__extraUpdateFieldsHashTable, QueryType.Update, returnTable, out recordsaffected);
			// Returns the table only when the bridge added columns to it; if it leaves the table
			// untouched, the caller gets null and must rely on recordsaffected for the result.
			if(returnTable.Columns.Count > 0)
				return returnTable;
			return null;
		}
		/// <summary>
		/// Counts every standard cost code. The attribute query has no WHERE clause, and the call
		/// below passes only the table name to the bridge.
		/// </summary>
		[StoredProcedureColumns(new string[]{"SPHASE"})]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStdCostCodesCount ")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCStdCostCodesCount() AS SELECT  COUNT(SPHASE) FROM    JCM_MASTER_STANDARD_COST_CODE")]
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
		[StoredProcedureAliasInformation(new string[]{"SPHASE"},new string[]{"SPHASE"},new string[]{"JCM_MASTER_STANDARD_COST_CODE"},new string[]{"JCM_MASTER_STANDARD_COST_CODE"})]
		public static DataSet spJCStdCostCodesCount(IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// The DataSet starts empty, and the table the bridge returns becomes Tables[0].
			DataSet returnDataSet = new DataSet();
			StringCollection columnsToSelectSCollection = new StringCollection();
			columnsToSelectSCollection.Add(@"SPHASE");Hashtable extraSelectClauseHashTable = new Hashtable();
			Hashtable extraWhereClauseHashTable = new Hashtable();
			Hashtable extraJoinClauseHashTable = new Hashtable();
			// This path never assigns recordsaffected again, so callers get 0 here whatever count
			// the bridge returns; the count is read from the returned table, not from the out
			// value.
			recordsaffected = 0;
			DataTable table_scan_JCM_MASTER_STANDARD_COST_CODE = null;
			// GetRecordCount takes only the table name, so no filter, column list or lock option
			// reaches the bridge for this count.
			table_scan_JCM_MASTER_STANDARD_COST_CODE = dbconnection.GetRecordCount("JCM_MASTER_STANDARD_COST_CODE");
			// Whatever table GetRecordCount returns is added as is, with no null check and no
			// change to its sort order, unlike the scan-based methods below.
			returnDataSet.Tables.Add(table_scan_JCM_MASTER_STANDARD_COST_CODE);
			return returnDataSet;
		}
		/// <summary>
		/// Counts the standard cost codes whose SPHASE equals the given code. The attribute query
		/// is a COUNT over a WHERE filter, and the method scans the matching rows and then runs the
		/// COUNT aggregate over the DataSet.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_STANDARD_COST_CODE")]
		[StoredProcedureColumns(new string[]{"SPHASE"})]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCStdCostCodesCountByCostCodeID(@costcode String) AS SELECT  COUNT(SPHASE) FROM    JCM_MASTER_STANDARD_COST_CODE WHERE SPHASE=@costcode")]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStdCostCodesCountByCostCodeID [!String:costcode:Default:@costcode]")]
		[StoredProcedureAliasInformation(new string[]{"SPHASE"},new string[]{"SPHASE"},new string[]{"JCM_MASTER_STANDARD_COST_CODE"},new string[]{"JCM_MASTER_STANDARD_COST_CODE"})]
		public static DataSet spJCStdCostCodesCountByCostCodeID(System.String __paramcostcode, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet returnDataSet = new DataSet();
			StringCollection columnsToSelectSCollection = new StringCollection();
			// SPHASE is the only column fetched, matching the StoredProcedureColumns attribute;
			// the scan needs no other column for a count.
			columnsToSelectSCollection.Add(@"SPHASE");Hashtable extraParamsToWhereClause = new Hashtable();
			// The key "__paramcostcode" is the name the filter string in the scan refers to, so
			// the two must stay identical.
			extraParamsToWhereClause.Add("__paramcostcode", __paramcostcode);Hashtable extraSelectClauseHashTable = new Hashtable();Hashtable extraJoinClauseHashTable = new Hashtable();
			recordsaffected = 0;
			DataTable table_scan_JCM_MASTER_STANDARD_COST_CODE = null;
			// Scans with the filter SPHASE = __paramcostcode, taking record-level locks. The
			// select and join tables are empty and the last argument is an empty string.
			table_scan_JCM_MASTER_STANDARD_COST_CODE = dbconnection.ExecuteScan(@"JCM_MASTER_STANDARD_COST_CODE"," SPHASE = __paramcostcode ",extraParamsToWhereClause,extraSelectClauseHashTable,columnsToSelectSCollection,extraJoinClauseHashTable, LockAction.RecordLevel,"");
			returnDataSet.Tables.Add(table_scan_JCM_MASTER_STANDARD_COST_CODE);
			// The sort reset and row count run only when the scan returned a table, so
			// recordsaffected stays 0 if it returned null.
			if(table_scan_JCM_MASTER_STANDARD_COST_CODE != null)
			{
				// Clearing the sort leaves the default view in the table's own row order.
				returnDataSet.Tables[0].DefaultView.Sort = "";
				// Taken before the aggregate runs. For example, if two rows have SPHASE equal to
				// the code, recordsaffected is 2, whatever the aggregate then leaves in the
				// DataSet.
				recordsaffected = returnDataSet.Tables[0].Rows.Count;
			}
			// Runs over the whole DataSet after recordsaffected is set, so changes it makes to the
			// set do not affect the out value.
			Sage.LiveCode.CodeSpace.Aggregates.COUNT(returnDataSet);
			return returnDataSet;
		}
		/// <summary>
		/// Lists the job extras for one job: XJOB, EXTRA and XDESC from JCM_MASTER_EXTRA where XJOB
		/// equals the given job. The rows come back as Tables[0] of a new DataSet, and
		/// recordsaffected is set to their count.
		/// </summary>
		[StoredProcedureAliasInformation(new string[]{"XJOB","EXTRA","XDESC"},new string[]{"XJOB","EXTRA","XDESC"},new string[]{"JCM_MASTER_EXTRA"},new string[]{"JCM_MASTER_EXTRA"})]
		[StoredProcedureTableName("JCM_MASTER_EXTRA")]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCExtrasByJob [!String:job:Default:@job]")]
		[StoredProcedureColumns(new string[]{"XJOB","EXTRA","XDESC"})]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCExtrasByJob(@job String) AS SELECT  XJOB, EXTRA, XDESC FROM    JCM_MASTER_EXTRA WHERE   XJOB = @job")]
		public static DataSet spJCExtrasByJob(System.String __paramjob, IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet returnDataSet = new DataSet();
			StringCollection columnsToSelectSCollection = new StringCollection();
			// The three columns are added in the same order as the StoredProcedureColumns
			// attribute and the SELECT list of the attribute query.
			columnsToSelectSCollection.Add(@"XJOB");columnsToSelectSCollection.Add(@"EXTRA");columnsToSelectSCollection.Add(@"XDESC");Hashtable extraParamsToWhereClause = new Hashtable();
			// Binds the job value under "__paramjob", the name the filter string below refers to.
			extraParamsToWhereClause.Add("__paramjob", __paramjob);Hashtable extraSelectClauseHashTable = new Hashtable();Hashtable extraJoinClauseHashTable = new Hashtable();
			recordsaffected = 0;
			DataTable table_scan_JCM_MASTER_EXTRA = null;
			// Filters on XJOB = __paramjob with record-level locks and no select or join entries;
			// a job with no extras should give a table with zero rows.
			table_scan_JCM_MASTER_EXTRA = dbconnection.ExecuteScan(@"JCM_MASTER_EXTRA"," XJOB = __paramjob ",extraParamsToWhereClause,extraSelectClauseHashTable,columnsToSelectSCollection,extraJoinClauseHashTable, LockAction.RecordLevel,"");
			returnDataSet.Tables.Add(table_scan_JCM_MASTER_EXTRA);
			// A null scan result skips the sort reset and count, leaving recordsaffected at 0.
			if(table_scan_JCM_MASTER_EXTRA != null)
			{
				returnDataSet.Tables[0].DefaultView.Sort = "";
				// recordsaffected here is the number of extras fetched. For example, a job with
				// three extras gives 3.
				recordsaffected = returnDataSet.Tables[0].Rows.Count;
			}
			return returnDataSet;
		}
		/// <summary>
		/// Inserts one JCM_MASTER_EXTRA row from the three given values, matching the INSERT in the
		/// attribute query. The result comes back through recordsaffected and the optional returned
		/// table.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_EXTRA")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCExtrasByJob_INSERT (@XJOB System.String,@EXTRA System.String,@XDESC System.String) AS insert into JCM_MASTER_EXTRA ( XJOB, EXTRA, XDESC) VALUES( @XJOB, @EXTRA, @XDESC)")]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCExtrasByJob_INSERT [!String:XJOB:Default:@XJOB], [!String:EXTRA:Default:@EXTRA], [!String:XDESC:Default:@XDESC]")]
		[StoredProcedureAliasInformation(new string[]{},new string[]{},new string[]{"JCM_MASTER_EXTRA"},new string[]{"JCM_MASTER_EXTRA"})]
		public static DataTable spJCExtrasByJob_INSERT(System.String __paramXJOB,System.String __paramEXTRA,System.String __paramXDESC,IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Default out value; ExecuteNonQuery sets it again through its own out argument.
			recordsaffected=0;
			// Column name to value for the new row; these three keys are the columns the insert
			// writes.
			Hashtable __extraInsertFieldsHashTable = new Hashtable();
			__extraInsertFieldsHashTable.Add("XJOB", __paramXJOB);
			__extraInsertFieldsHashTable.Add("EXTRA", __paramEXTRA);
			__extraInsertFieldsHashTable.Add("XDESC", __paramXDESC);
			// The same three values under "__param"-prefixed names, matching the parameter table
			// used by the update method for the other table.
			Hashtable paramsForInsertHashTable = new Hashtable();
			paramsForInsertHashTable.Add("__paramXJOB", __paramXJOB);
			paramsForInsertHashTable.Add("__paramEXTRA", __paramEXTRA);
			paramsForInsertHashTable.Add("__paramXDESC", __paramXDESC);
			DataTable returnTable = new DataTable();
			// The filter string is empty because an insert targets no existing row;
			// QueryType.Insert tells the bridge to build the row from the insert-field table.
			dbconnection.ExecuteNonQuery(@"JCM_MASTER_EXTRA","",paramsForInsertHashTable,__extraInsertFieldsHashTable, QueryType.Insert, returnTable, out recordsaffected);
			// As with the update, the caller gets a table only if the bridge added columns to it,
			// and null otherwise.
			if(returnTable.Columns.Count > 0)
				return returnTable;
			 // A null return does not mean the insert failed; the row count is in recordsaffected.
			 return null;
		}
		/// <summary>
		/// Runs the attribute query's fixed filter over JCM_MASTER_EXTRA for the same three columns
		/// as spJCExtrasByJob, and takes no caller value. The filter expression is passed to the
		/// bridge exactly as it is written in that query.
		/// </summary>
		[StoredProcedureTableName("JCM_MASTER_EXTRA")]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spJCExtrasByJob__SCHEMA ()  AS SELECT XJOB, EXTRA, XDESC FROM JCM_MASTER_EXTRA WHERE _RNF_=0,0")]
		[StoredProcedureColumns(new string[]{"XJOB","EXTRA","XDESC"})]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCExtrasByJob__SCHEMA ")]
		[StoredProcedureAliasInformation(new string[]{"XJOB","EXTRA","XDESC"},new string[]{"XJOB","EXTRA","XDESC"},new string[]{"JCM_MASTER_EXTRA"},new string[]{"JCM_MASTER_EXTRA"})]
		public static DataSet spJCExtrasByJob__SCHEMA(IDataBridge dbconnection, out System.Int32 recordsaffected)
		{
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet returnDataSet = new DataSet();
			StringCollection columnsToSelectSCollection = new StringCollection();
			// The parameter table stays empty because the filter below refers to no "__param"
			// name.
			columnsToSelectSCollection.Add(@"XJOB");columnsToSelectSCollection.Add(@"EXTRA");columnsToSelectSCollection.Add(@"XDESC");Hashtable extraParamsToWhereClause = new Hashtable();
			Hashtable extraSelectClauseHashTable = new Hashtable();
			Hashtable extraJoinClauseHashTable = new Hashtable();
			recordsaffected = 0;
			DataTable table_scan_JCM_MASTER_EXTRA = null;
			// Same scan shape as spJCExtrasByJob: the same columns, record-level locks and empty
			// select and join tables, with only the filter string differing.
			table_scan_JCM_MASTER_EXTRA = dbconnection.ExecuteScan(@"JCM_MASTER_EXTRA"," _RNF_ = 0,0 ",extraParamsToWhereClause,extraSelectClauseHashTable,columnsToSelectSCollection,extraJoinClauseHashTable, LockAction.RecordLevel,"");
			returnDataSet.Tables.Add(table_scan_JCM_MASTER_EXTRA);
			// When the scan returns a table, its sort is cleared and its row count becomes
			// recordsaffected; a null result leaves recordsaffected at 0.
			if(table_scan_JCM_MASTER_EXTRA != null)
			{
				returnDataSet.Tables[0].DefaultView.Sort = "";
				// recordsaffected reports however many rows this fixed filter returns, read from
				// Tables[0] after the sort is cleared.
				recordsaffected = returnDataSet.Tables[0].Rows.Count;
			}
			return returnDataSet;
		}
	}
}
