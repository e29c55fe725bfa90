/*
 * Reads and inserts rows of the JCM_MASTER_STANDARD_COST_CODE table through the IDataBridge passed
 * by the caller, as two static members of the partial StoredProcedures class. The read method
 * fetches all 33 listed columns with ExecuteScan and wraps the resulting table in a DataSet. The
 * insert method packs its 33 typed arguments into hashtables and hands them to ExecuteNonQuery as
 * an insert. Both methods reject a null bridge first and report a count through the out parameter
 * recordsaffected. Each call builds its own collections, so no state is kept between calls and the
 * two methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;

namespace Sage.Data.CRE.JobCost
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// 
		/// Auto Generated Stored Procedure
		/// 
		/// 
		///	CREATE PROCEDURE spJCAllStandardCostCode() AS SELECT  SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPSNDBL, SPCACCA, SPTAXEX, SPCAT1,SPCAT2,SPCAT3,SPCAT4,SPCAT5,SPCAT6,SPCAT7,SPCAT8,SPCAT9,SPCAT10,SPCAT11,SPCAT12,SPUD1,SPUD2,SPUD3,SPUD4,SPUD5,SPUD6,SPUD7,SPUD8,SPUD9,SPUD10,SPUD11,SPUD12 FROM    JCM_MASTER_STANDARD_COST_CODE
/// 
/// </summary>
[StoredProcedureColumnsAttribute(new string[] {
				"SPHASE",
				"SPDESC",
				"SPGPHAS",
				"SPCTYPE",
				"SPOVRHT",
				"SPUDESC",
				"SPSNDBL",
				"SPCACCA",
				"SPTAXEX",
				"SPCAT1",
				"SPCAT2",
				"SPCAT3",
				"SPCAT4",
				"SPCAT5",
				"SPCAT6",
				"SPCAT7",
				"SPCAT8",
				"SPCAT9",
				"SPCAT10",
				"SPCAT11",
				"SPCAT12",
				"SPUD1",
				"SPUD2",
				"SPUD3",
				"SPUD4",
				"SPUD5",
				"SPUD6",
				"SPUD7",
				"SPUD8",
				"SPUD9",
				"SPUD10",
				"SPUD11",
				"SPUD12"})]
[StoredProcedureAliasInformationAttribute(new string[] {
				"SPHASE",
				"SPDESC",
				"SPGPHAS",
				"SPCTYPE",
				"SPOVRHT",
				"SPUDESC",
				"SPSNDBL",
				"SPCACCA",
				"SPTAXEX",
				"SPCAT1",
				"SPCAT2",
				"SPCAT3",
				"SPCAT4",
				"SPCAT5",
				"SPCAT6",
				"SPCAT7",
				"SPCAT8",
				"SPCAT9",
				"SPCAT10",
				"SPCAT11",
				"SPCAT12",
				"SPUD1",
				"SPUD2",
				"SPUD3",
				"SPUD4",
				"SPUD5",
				"SPUD6",
				"SPUD7",
				"SPUD8",
				"SPUD9",
				"SPUD10",
				"SPUD11",
				"SPUD12"}, new string[] {
				"SPHASE",
				"SPDESC",
				"SPGPHAS",
				"SPCTYPE",
				"SPOVRHT",
				"SPUDESC",
				"SPSNDBL",
				"SPCACCA",
				"SPTAXEX",
				"SPCAT1",
				"SPCAT2",
				"SPCAT3",
				"SPCAT4",
				"SPCAT5",
				"SPCAT6",
				"SPCAT7",
				"SPCAT8",
				"SPCAT9",
				"SPCAT10",
				"SPCAT11",
				"SPCAT12",
				"SPUD1",
				"SPUD2",
				"SPUD3",
				"SPUD4",
				"SPUD5",
				"SPUD6",
				"SPUD7",
				"SPUD8",
				"SPUD9",
				"SPUD10",
				"SPUD11",
				"SPUD12"}, new string[] {
				"JCM_MASTER_STANDARD_COST_CODE"}, new string[] {
				"JCM_MASTER_STANDARD_COST_CODE"})]
[StoredProcedureTableNameAttribute("JCM_MASTER_STANDARD_COST_CODE")]
[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllStandardCostCode ")]
[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCAllStandardCostCode() AS SELECT  SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPSNDBL, SPCACCA, SPTAXEX, SPCAT1,SPCAT2,SPCAT3,SPCAT4,SPCAT5,SPCAT6,SPCAT7,SPCAT8,SPCAT9,SPCAT10,SPCAT11,SPCAT12,SPUD1,SPUD2,SPUD3,SPUD4,SPUD5,SPUD6,SPUD7,SPUD8,SPUD9,SPUD10,SPUD11,SPUD12 FROM    JCM_MASTER_STANDARD_COST_CODE")]
public static DataSet spJCAllStandardCostCode( IDataBridge dbconnection, out int recordsaffected ){

// The null check comes before any collection is built or the out parameter is set; leaving the
// method by a throw is allowed without assigning recordsaffected.
if ( dbconnection == null ) { throw new StoredProcedureException ( "Bad Connection" ); }

// The DataSet is the container handed back to the caller; the scanned table becomes its first and
// only table.
System.Data.DataSet ds= new System.Data.DataSet();
// The column list follows the same 33 names, in the same order, as the Columns attribute and the
// SELECT text, so the scan asks for exactly what the attributes describe. Adding or dropping a
// column means changing this list, both attributes and the query text together.
StringCollection parameterlist = new StringCollection();
parameterlist.Add("SPHASE");
parameterlist.Add("SPDESC");
parameterlist.Add("SPGPHAS");
parameterlist.Add("SPCTYPE");
parameterlist.Add("SPOVRHT");
parameterlist.Add("SPUDESC");
parameterlist.Add("SPSNDBL");
parameterlist.Add("SPCACCA");
parameterlist.Add("SPTAXEX");
parameterlist.Add("SPCAT1");
parameterlist.Add("SPCAT2");
parameterlist.Add("SPCAT3");
parameterlist.Add("SPCAT4");
parameterlist.Add("SPCAT5");
parameterlist.Add("SPCAT6");
parameterlist.Add("SPCAT7");
parameterlist.Add("SPCAT8");
parameterlist.Add("SPCAT9");
parameterlist.Add("SPCAT10");
parameterlist.Add("SPCAT11");
parameterlist.Add("SPCAT12");
parameterlist.Add("SPUD1");
parameterlist.Add("SPUD2");
parameterlist.Add("SPUD3");
parameterlist.Add("SPUD4");
parameterlist.Add("SPUD5");
parameterlist.Add("SPUD6");
parameterlist.Add("SPUD7");
parameterlist.Add("SPUD8");
parameterlist.Add("SPUD9");
parameterlist.Add("SPUD10");
parameterlist.Add("SPUD11");
parameterlist.Add("SPUD12");

// These three hashtables stay empty and are passed to the scan as they are, matching a query that
// has no parameters, no WHERE condition and no ORDER BY.
Hashtable insertClause = new Hashtable();
Hashtable equalsClause = new Hashtable();
Hashtable orderClause = new Hashtable();


// Init out variable per rules
recordsaffected = 0 ;

System.Data.DataTable tbl=null;

// Only the table name, the column list and LockAction.NoLock carry content here; both string
// arguments are empty, so the scan has no filter and places no lock on the table.
tbl = dbconnection.ExecuteScan("JCM_MASTER_STANDARD_COST_CODE", "", insertClause, equalsClause, parameterlist, orderClause, Sage.Data.CRE.LockAction.NoLock, "");

// The table is placed in the DataSet before the null check below, so the row count is read through
// ds.Tables[0] rather than from tbl directly.
ds.Tables.Add(tbl);

// Clearing the default view's sort leaves the rows in the order the scan returned them, and the
// count is the number of rows read; for example, a master table holding 40 cost codes yields
// recordsaffected = 40.
if ( tbl != null ) { ds.Tables[0].DefaultView.Sort = "" ; recordsaffected = ds.Tables[0].Rows.Count ; }

// The caller receives the DataSet and reads the rows from its first table.
return ds;

}

/// <summary>
/// 
/// Auto Generated Stored Procedure
/// 
///
/// CREATE PROCEDURE spJCAllStandardCostCode_INSERT (@SPHASE System.String, @SPDESC System.String, @SPGPHAS System.Boolean, @SPCTYPE System.Int16, @SPOVRHT System.String, @SPUDESC System.String, @SPSNDBL System.Boolean, @SPCACCA System.String, @SPTAXEX System.String, @SPCAT1 System.String, @SPCAT2 System.String, @SPCAT3 System.String, @SPCAT4 System.String, @SPCAT5 System.String, @SPCAT6 System.String, @SPCAT7 System.String, @SPCAT8 System.String, @SPCAT9 System.String, @SPCAT10 System.String, @SPCAT11 System.String, @SPCAT12 System.String, @SPUD1 System.String, @SPUD2 System.String, @SPUD3 System.String, @SPUD4 System.String, @SPUD5 System.String, @SPUD6 System.String, @SPUD7 System.String, @SPUD8 System.String, @SPUD9 System.String, @SPUD10 System.String, @SPUD11 System.String, @SPUD12 System.String) AS INSERT INTO JCM_MASTER_STANDARD_COST_CODE ( SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPSNDBL, SPCACCA, SPTAXEX, SPCAT1,SPCAT2,SPCAT3,SPCAT4,SPCAT5,SPCAT6,SPCAT7,SPCAT8,SPCAT9,SPCAT10,SPCAT11,SPCAT12,SPUD1,SPUD2,SPUD3,SPUD4,SPUD5,SPUD6,SPUD7,SPUD8,SPUD9,SPUD10,SPUD11,SPUD12) VALUES( @SPHASE, @SPDESC, @SPGPHAS, @SPCTYPE, @SPOVRHT, @SPUDESC, @SPSNDBL, @SPCACCA, @SPTAXEX, @SPCAT1,@SPCAT2,@SPCAT3,@SPCAT4,@SPCAT5,@SPCAT6,@SPCAT7,@SPCAT8,@SPCAT9,@SPCAT10,@SPCAT11,@SPCAT12,@SPUD1,@SPUD2,@SPUD3,@SPUD4,@SPUD5,@SPUD6,@SPUD7,@SPUD8,@SPUD9,@SPUD10,@SPUD11,@SPUD12)
/// 
/// </summary>
/// <returns>The number of rows affected by the Insert statement</returns>
[StoredProcedureTableNameAttribute("JCM_MASTER_STANDARD_COST_CODE")]

[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCAllStandardCostCode_INSERT [!String:SPHASE:Default:@SPHASE], [!String:SPDESC:Default:@SPDESC], [!Boolean:SPGPHAS:Default:@SPGPHAS], [!Int16:SPCTYPE:Default:@SPCTYPE], [!String:SPOVRHT:Default:@SPOVRHT], [!String:SPUDESC:Default:@SPUDESC], [!Boolean:SPSNDBL:Default:@SPSNDBL], [!String:SPCACCA:Default:@SPCACCA], [!String:SPTAXEX:Default:@SPTAXEX], [!String:SPCAT1:Default:@SPCAT1], [!String:SPCAT2:Default:@SPCAT2], [!String:SPCAT3:Default:@SPCAT3], [!String:SPCAT4:Default:@SPCAT4], [!String:SPCAT5:Default:@SPCAT5], [!String:SPCAT6:Default:@SPCAT6], [!String:SPCAT7:Default:@SPCAT7], [!String:SPCAT8:Default:@SPCAT8], [!String:SPCAT9:Default:@SPCAT9], [!String:SPCAT10:Default:@SPCAT10], [!String:SPCAT11:Default:@SPCAT11], [!String:SPCAT12:Default:@SPCAT12], [!String:SPUD1:Default:@SPUD1], [!String:SPUD2:Default:@SPUD2], [!String:SPUD3:Default:@SPUD3], [!String:SPUD4:Default:@SPUD4], [!String:SPUD5:Default:@SPUD5], [!String:SPUD6:Default:@SPUD6], [!String:SPUD7:Default:@SPUD7], [!String:SPUD8:Default:@SPUD8], [!String:SPUD9:Default:@SPUD9], [!String:SPUD10:Default:@SPUD10], [!String:SPUD11:Default:@SPUD11], [!String:SPUD12:Default:@SPUD12]")]
[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {
				"JCM_MASTER_STANDARD_COST_CODE"}, new string[] {
				"JCM_MASTER_STANDARD_COST_CODE"})]
[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spJCAllStandardCostCode_INSERT (@SPHASE System.String, @SPDESC System.String, @SPGPHAS System.Boolean, @SPCTYPE System.Int16, @SPOVRHT System.String, @SPUDESC System.String, @SPSNDBL System.Boolean, @SPCACCA System.String, @SPTAXEX System.String, @SPCAT1 System.String, @SPCAT2 System.String, @SPCAT3 System.String, @SPCAT4 System.String, @SPCAT5 System.String, @SPCAT6 System.String, @SPCAT7 System.String, @SPCAT8 System.String, @SPCAT9 System.String, @SPCAT10 System.String, @SPCAT11 System.String, @SPCAT12 System.String, @SPUD1 System.String, @SPUD2 System.String, @SPUD3 System.String, @SPUD4 System.String, @SPUD5 System.String, @SPUD6 System.String, @SPUD7 System.String, @SPUD8 System.String, @SPUD9 System.String, @SPUD10 System.String, @SPUD11 System.String, @SPUD12 System.String) AS INSERT INTO JCM_MASTER_STANDARD_COST_CODE ( SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPOVRHT, SPUDESC, SPSNDBL, SPCACCA, SPTAXEX, SPCAT1,SPCAT2,SPCAT3,SPCAT4,SPCAT5,SPCAT6,SPCAT7,SPCAT8,SPCAT9,SPCAT10,SPCAT11,SPCAT12,SPUD1,SPUD2,SPUD3,SPUD4,SPUD5,SPUD6,SPUD7,SPUD8,SPUD9,SPUD10,SPUD11,SPUD12) VALUES( @SPHASE, @SPDESC, @SPGPHAS, @SPCTYPE, @SPOVRHT, @SPUDESC, @SPSNDBL, @SPCACCA, @SPTAXEX, @SPCAT1,@SPCAT2,@SPCAT3,@SPCAT4,@SPCAT5,@SPCAT6,@SPCAT7,@SPCAT8,@SPCAT9,@SPCAT10,@SPCAT11,@SPCAT12,@SPUD1,@SPUD2,@SPUD3,@SPUD4,@SPUD5,@SPUD6,@SPUD7,@SPUD8,@SPUD9,@SPUD10,@SPUD11,@SPUD12)")]
public static DataTable spJCAllStandardCostCode_INSERT(string __paramSPHASE, string __paramSPDESC, bool __paramSPGPHAS, short __paramSPCTYPE, string __paramSPOVRHT, string __paramSPUDESC, bool __paramSPSNDBL, string __paramSPCACCA, string __paramSPTAXEX, string __paramSPCAT1, string __paramSPCAT2, string __paramSPCAT3, string __paramSPCAT4, string __paramSPCAT5, string __paramSPCAT6, string __paramSPCAT7, string __paramSPCAT8, string __paramSPCAT9, string __paramSPCAT10, string __paramSPCAT11, string __paramSPCAT12, string __paramSPUD1, string __paramSPUD2, string __paramSPUD3, string __paramSPUD4, string __paramSPUD5, string __paramSPUD6, string __paramSPUD7, string __paramSPUD8, string __paramSPUD9, string __paramSPUD10, string __paramSPUD11, string __paramSPUD12, IDataBridge dbconnection, out int recordsaffected){

// A null bridge stops the insert before any value is packed, with the same exception and message
// as the read method.
if ( dbconnection == null ) { throw new StoredProcedureException ( "Bad Connection" ); }
// This zero is only the starting value; the out argument of ExecuteNonQuery below overwrites it
// with the count the bridge reports.
recordsaffected = 0 ;
// setClause maps each target column name to the value for that column; the bool and short
// arguments are boxed as object. Hashtable.Add throws on a repeated key, so each of the 33 columns
// can appear only once.
Hashtable setClause = new Hashtable();
setClause.Add("SPHASE", __paramSPHASE);
setClause.Add("SPDESC", __paramSPDESC);
setClause.Add("SPGPHAS", __paramSPGPHAS);
setClause.Add("SPCTYPE", __paramSPCTYPE);
setClause.Add("SPOVRHT", __paramSPOVRHT);
setClause.Add("SPUDESC", __paramSPUDESC);
setClause.Add("SPSNDBL", __paramSPSNDBL);
setClause.Add("SPCACCA", __paramSPCACCA);
setClause.Add("SPTAXEX", __paramSPTAXEX);
setClause.Add("SPCAT1", __paramSPCAT1);
setClause.Add("SPCAT2", __paramSPCAT2);
setClause.Add("SPCAT3", __paramSPCAT3);
setClause.Add("SPCAT4", __paramSPCAT4);
setClause.Add("SPCAT5", __paramSPCAT5);
setClause.Add("SPCAT6", __paramSPCAT6);
setClause.Add("SPCAT7", __paramSPCAT7);
setClause.Add("SPCAT8", __paramSPCAT8);
setClause.Add("SPCAT9", __paramSPCAT9);
setClause.Add("SPCAT10", __paramSPCAT10);
setClause.Add("SPCAT11", __paramSPCAT11);
setClause.Add("SPCAT12", __paramSPCAT12);
setClause.Add("SPUD1", __paramSPUD1);
setClause.Add("SPUD2", __paramSPUD2);
setClause.Add("SPUD3", __paramSPUD3);
setClause.Add("SPUD4", __paramSPUD4);
setClause.Add("SPUD5", __paramSPUD5);
setClause.Add("SPUD6", __paramSPUD6);
setClause.Add("SPUD7", __paramSPUD7);
setClause.Add("SPUD8", __paramSPUD8);
setClause.Add("SPUD9", __paramSPUD9);
setClause.Add("SPUD10", __paramSPUD10);
setClause.Add("SPUD11", __paramSPUD11);
setClause.Add("SPUD12", __paramSPUD12);

// paramsHash holds the same 33 values again, this time keyed by the method's own parameter names
// with the "__param" prefix, so the bridge can look values up by parameter name as well as by
// column name. A new column needs an entry in both tables.
Hashtable paramsHash = new Hashtable();
paramsHash.Add("__paramSPHASE", __paramSPHASE);
paramsHash.Add("__paramSPDESC", __paramSPDESC);
paramsHash.Add("__paramSPGPHAS", __paramSPGPHAS);
paramsHash.Add("__paramSPCTYPE", __paramSPCTYPE);
paramsHash.Add("__paramSPOVRHT", __paramSPOVRHT);
paramsHash.Add("__paramSPUDESC", __paramSPUDESC);
paramsHash.Add("__paramSPSNDBL", __paramSPSNDBL);
paramsHash.Add("__paramSPCACCA", __paramSPCACCA);
paramsHash.Add("__paramSPTAXEX", __paramSPTAXEX);
paramsHash.Add("__paramSPCAT1", __paramSPCAT1);
paramsHash.Add("__paramSPCAT2", __paramSPCAT2);
paramsHash.Add("__paramSPCAT3", __paramSPCAT3);
paramsHash.Add("__paramSPCAT4", __paramSPCAT4);
paramsHash.Add("__paramSPCAT5", __paramSPCAT5);
paramsHash.Add("__paramSPCAT6", __paramSPCAT6);
paramsHash.Add("__paramSPCAT7", __paramSPCAT7);
paramsHash.Add("__paramSPCAT8", __paramSPCAT8);
paramsHash.Add("__paramSPCAT9", __paramSPCAT9);
paramsHash.Add("__paramSPCAT10", __paramSPCAT10);
paramsHash.Add("__paramSPCAT11", __paramSPCAT11);
paramsHash.Add("__paramSPCAT12", __paramSPCAT12);
paramsHash.Add("__paramSPUD1", __paramSPUD1);
paramsHash.Add("__paramSPUD2", __paramSPUD2);
paramsHash.Add("__paramSPUD3", __paramSPUD3);
paramsHash.Add("__paramSPUD4", __paramSPUD4);
paramsHash.Add("__paramSPUD5", __paramSPUD5);
paramsHash.Add("__paramSPUD6", __paramSPUD6);
paramsHash.Add("__paramSPUD7", __paramSPUD7);
paramsHash.Add("__paramSPUD8", __paramSPUD8);
paramsHash.Add("__paramSPUD9", __paramSPUD9);
paramsHash.Add("__paramSPUD10", __paramSPUD10);
paramsHash.Add("__paramSPUD11", __paramSPUD11);
paramsHash.Add("__paramSPUD12", __paramSPUD12);

// The empty DataTable is handed to the bridge, which may fill it with columns; its column count
// decides the return value below.
System.Data.DataTable tbl = new System.Data.DataTable();


// QueryType.Insert selects the insert path, the empty string supplies no condition, and
// recordsaffected is assigned by the bridge through its out parameter.
dbconnection.ExecuteNonQuery("JCM_MASTER_STANDARD_COST_CODE", "" , paramsHash, setClause, QueryType.Insert, tbl, out recordsaffected );
// The table is returned only if the bridge gave it at least one column; otherwise the method
// returns null, so callers must check for null and read the outcome of the insert from
// recordsaffected instead.
if ( tbl.Columns.Count > 0 ) { return tbl;}
return null ;

}


	}
}
