/*
 * Exposes a set of billing reads, writes and file-creation commands as static methods. Each method
 * takes an IDataBridge and reports a record count through an out parameter. Attributes on each
 * method carry a call string and the statement text the method mirrors. The body rebuilds that
 * statement as a table name, a filter text and hashtables of values, then hands them to the
 * bridge. Reads go through ExecuteScan and return a DataSet holding the scanned table; insert,
 * update and delete go through ExecuteNonQuery, and two methods create files through CreateFile.
 * No state is shared between calls, since every method builds fresh collections and first rejects
 * a null bridge.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
namespace Sage.Data.CRE.Billing {
/// <summary>
/// Holds only static methods, so nothing is kept between calls and the caller supplies the bridge
/// every time. Each call string in the attributes ends with the name of the method it sits on, and
/// the two are kept equal.
/// </summary>
public class StoredProcedures {
/// <summary>
/// Returns the IFORMAT value of every invoice-format row whose IFBTYPE is 2. The literal 2 is
/// written straight into the filter text, so the WHERE hashtable stays empty and no caller value
/// reaches this query.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLInvoiceFormats ")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLInvoiceFormats() AS SELECT IFORMAT FROM BLS_STANDARD_INVOICE_FORMAT WHERE IFBTYPE = 2")]
[StoredProcedureAliasInformation(new string[] {"IFORMAT"}, new string[] {"IFORMAT"}, new string[] {"BLS_STANDARD_INVOICE_FORMAT"}, new string[] {"BLS_STANDARD_INVOICE_FORMAT"})]
[StoredProcedureTableName("BLS_STANDARD_INVOICE_FORMAT")]
[StoredProcedureColumns(new string[] {"IFORMAT"})]
public static System.Data.DataSet spBLInvoiceFormats(IDataBridge dbconnection , out int recordsaffected ) {
// Every method in this class opens with this guard, so a missing bridge surfaces as
// StoredProcedureException before any collection is built or any bridge call is made.
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
// A new DataSet is built on each call, so results from two calls never share a DataSet.
DataSet ResultDataSet = new DataSet();
// Only IFORMAT is requested, matching the single column named in the StoredProcedureColumns and
// alias attributes above; a column added here belongs in those attributes too.
StringCollection SelectedColumns = new StringCollection();
SelectedColumns.Add("IFORMAT");
// All three hashtables are passed even though they stay empty: the filter names no parameter, a
// scan assigns nothing, and no original values are compared.
Hashtable Parameters_WHERE = new Hashtable();
Hashtable Parameters_SET = new Hashtable();
Hashtable OriginalParameterValues = new Hashtable();
// Gives the out parameter a value before the scan runs; it is replaced by the row count once the
// scanned table is in the DataSet.
recordsaffected = 0;
DataTable returnValue = null;
// The bridge receives the table name, the filter text with its surrounding spaces as written, the
// column list and the lock mode; the trailing empty string is the same in every scan in this
// class.
returnValue = dbconnection.ExecuteScan("BLS_STANDARD_INVOICE_FORMAT"," IFBTYPE = 2 ",Parameters_WHERE,Parameters_SET,SelectedColumns,OriginalParameterValues, LockAction.ReadCurrentReleaseLocks, string.Empty);
ResultDataSet.Tables.Add(returnValue);
if (returnValue!=null) 
{
// Clearing the default view's sort means anything bound to the view sees rows in the order the
// table holds them, not in a sort left on the returned table.
ResultDataSet.Tables[0].DefaultView.Sort = string.Empty;
// The count is the number of scanned rows, for example three rows with IFBTYPE 2 give
// recordsaffected = 3.
recordsaffected = ResultDataSet.Tables[0].Rows.Count;
}
return ResultDataSet;
}

/// <summary>
/// Looks up rows whose IFORMAT equals the given invoice format and returns them in the same DataSet
/// shape as spBLInvoiceFormats. The count shows whether the format is stored: 0 means no row
/// matched.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLInvoiceFormatByID [!String:InvoiceFormat:Default:@InvoiceFormat]")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLInvoiceFormatByID(@InvoiceFormat String) AS SELECT IFORMAT FROM   BLS_STANDARD_INVOICE_FORMAT WHERE  IFORMAT = @InvoiceFormat")]
[StoredProcedureAliasInformation(new string[] {"IFORMAT"}, new string[] {"IFORMAT"}, new string[] {"BLS_STANDARD_INVOICE_FORMAT"}, new string[] {"BLS_STANDARD_INVOICE_FORMAT"})]
[StoredProcedureTableName("BLS_STANDARD_INVOICE_FORMAT")]
[StoredProcedureColumns(new string[] {"IFORMAT"})]
public static System.Data.DataSet spBLInvoiceFormatByID(string __paramInvoiceFormat, IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
DataSet ResultDataSet = new DataSet();
StringCollection SelectedColumns = new StringCollection();
SelectedColumns.Add("IFORMAT");
Hashtable Parameters_WHERE = new Hashtable();
// The key __paramInvoiceFormat is the same token written in the filter text ' IFORMAT =
// __paramInvoiceFormat ', which is how the filter refers to the caller's value; a rename in one
// place needs the same rename in the other.
Parameters_WHERE.Add("__paramInvoiceFormat", __paramInvoiceFormat);
Hashtable Parameters_SET = new Hashtable();
Hashtable OriginalParameterValues = new Hashtable();
recordsaffected = 0;
DataTable returnValue = null;
returnValue = dbconnection.ExecuteScan("BLS_STANDARD_INVOICE_FORMAT"," IFORMAT = __paramInvoiceFormat ",Parameters_WHERE,Parameters_SET,SelectedColumns,OriginalParameterValues, LockAction.ReadCurrentReleaseLocks, string.Empty);
ResultDataSet.Tables.Add(returnValue);
if (returnValue!=null) 
{
ResultDataSet.Tables[0].DefaultView.Sort = string.Empty;
// For example, a format stored once gives 1, and a format not stored gives 0.
recordsaffected = ResultDataSet.Tables[0].Rows.Count;
}
return ResultDataSet;
}

/// <summary>
/// Creates the MASTER.BLM file with the type BLM and the value 0, following the CREATE FILE
/// statement in its attribute. It returns no data and takes nothing but the bridge.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spCreateBLM ")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateBLM() AS CREATE FILE \"MASTER.BLM\" WITH \"BLM,0\"")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {}, new string[] {})]
public static void spCreateBLM(IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
recordsaffected = 0;
// The two trailing arguments are the two parts of the WITH clause "BLM,0", split apart.
dbconnection.CreateFile("MASTER.BLM","BLM",0);
// The count of 1 is set only after CreateFile returns; if CreateFile throws, the exception leaves
// this method and no count reaches the caller.
recordsaffected = 1;
}

/// <summary>
/// Same steps as spCreateBLM, but for the file STANDARD.BLS with type BLS and the value 0.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spCreateBLS ")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateBLS() AS CREATE FILE \"STANDARD.BLS\" WITH \"BLS,0\"")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {}, new string[] {})]
public static void spCreateBLS(IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
recordsaffected = 0;
dbconnection.CreateFile("STANDARD.BLS","BLS",0);
recordsaffected = 1;
}

/// <summary>
/// Returns every row of the standard add-on table with all its columns. Unlike the other scans it
/// passes no filter and no column list.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLStandardAddOns ")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLStandardAddOns () AS SELECT * FROM BLS_STANDARD_STANDARD_ADD_ON")]
[StoredProcedureAliasInformation(new string[] {"*"}, new string[] {"*"}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"})]
[StoredProcedureTableName("BLS_STANDARD_STANDARD_ADD_ON")]
[StoredProcedureColumns(new string[] {"*"})]
public static System.Data.DataSet spBLStandardAddOns(IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
DataSet ResultDataSet = new DataSet();
// The column list is left empty, where the other scans list their columns; this matches the *
// recorded in this method's column and alias attributes.
StringCollection SelectedColumns = new StringCollection();
Hashtable Parameters_WHERE = new Hashtable();
Hashtable Parameters_SET = new Hashtable();
Hashtable OriginalParameterValues = new Hashtable();
recordsaffected = 0;
DataTable returnValue = null;
// The empty filter string follows the query, which has no WHERE clause, so no condition is placed
// on the rows.
returnValue = dbconnection.ExecuteScan("BLS_STANDARD_STANDARD_ADD_ON","",Parameters_WHERE,Parameters_SET,SelectedColumns,OriginalParameterValues, LockAction.ReadCurrentReleaseLocks, string.Empty);
ResultDataSet.Tables.Add(returnValue);
if (returnValue!=null) 
{
ResultDataSet.Tables[0].DefaultView.Sort = string.Empty;
// For example, an add-on table holding five rows gives recordsaffected = 5.
recordsaffected = ResultDataSet.Tables[0].Rows.Count;
}
return ResultDataSet;
}

/// <summary>
/// Adds one add-on row built from the eleven supplied column values. It returns the table the
/// bridge fills in, or null when the bridge adds no columns to it.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLStandardAddOns_INSERT [!String:ADDON:Default:@ADDON], [!String:ADESC:Default:@ADESC], [!String:ATEXT:Default:@ATEXT], [!Int16:AMETH:Default:@AMETH], [!Int16:ATYPE:Default:@ATYPE], [!Double:AAMT:Default:@AAMT], [!Double:APCT:Default:@APCT], [!String:AGLACCT:Default:@AGLACCT], [!Boolean:AHRET:Default:@AHRET], [!String:AEXSTA:Default:@AEXSTA], [!Boolean:AEXFOLL:Default:@AEXFOLL]")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLStandardAddOns_INSERT (@ADDON System.String,@ADESC System.String,@ATEXT System.String,@AMETH System.Int16,@ATYPE System.Int16,@AAMT System.Double,@APCT System.Double,@AGLACCT System.String,@AHRET System.Boolean,@AEXSTA System.String,@AEXFOLL System.Boolean) AS INSERT INTO BLS_STANDARD_STANDARD_ADD_ON ( ADDON, ADESC, ATEXT, AMETH, ATYPE, AAMT, APCT, AGLACCT, AHRET, AEXSTA, AEXFOLL) VALUES( @ADDON, @ADESC, @ATEXT, @AMETH, @ATYPE, @AAMT, @APCT, @AGLACCT, @AHRET, @AEXSTA, @AEXFOLL)")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"})]
[StoredProcedureTableName("BLS_STANDARD_STANDARD_ADD_ON")]
public static System.Data.DataTable spBLStandardAddOns_INSERT(string __paramADDON, string __paramADESC, string __paramATEXT, short __paramAMETH, short __paramATYPE, double __paramAAMT, double __paramAPCT, string __paramAGLACCT, bool __paramAHRET, string __paramAEXSTA, bool __paramAEXFOLL, IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
recordsaffected = 0;
// SET keys are the bare column names, one for each column in the INSERT list, so each value is
// paired with the column of the same name.
Hashtable SET_ParameterValues = new Hashtable();
SET_ParameterValues.Add("ADDON", __paramADDON);
SET_ParameterValues.Add("ADESC", __paramADESC);
SET_ParameterValues.Add("ATEXT", __paramATEXT);
SET_ParameterValues.Add("AMETH", __paramAMETH);
SET_ParameterValues.Add("ATYPE", __paramATYPE);
SET_ParameterValues.Add("AAMT", __paramAAMT);
SET_ParameterValues.Add("APCT", __paramAPCT);
SET_ParameterValues.Add("AGLACCT", __paramAGLACCT);
SET_ParameterValues.Add("AHRET", __paramAHRET);
SET_ParameterValues.Add("AEXSTA", __paramAEXSTA);
SET_ParameterValues.Add("AEXFOLL", __paramAEXFOLL);
// The WHERE table repeats all eleven values under their __param names although the insert's filter
// text is empty. Hashtable.Add throws ArgumentException on a repeated key, and all eleven keys
// differ.
Hashtable WHERE_ParameterValues = new Hashtable();
WHERE_ParameterValues.Add("__paramADDON", __paramADDON);
WHERE_ParameterValues.Add("__paramADESC", __paramADESC);
WHERE_ParameterValues.Add("__paramATEXT", __paramATEXT);
WHERE_ParameterValues.Add("__paramAMETH", __paramAMETH);
WHERE_ParameterValues.Add("__paramATYPE", __paramATYPE);
WHERE_ParameterValues.Add("__paramAAMT", __paramAAMT);
WHERE_ParameterValues.Add("__paramAPCT", __paramAPCT);
WHERE_ParameterValues.Add("__paramAGLACCT", __paramAGLACCT);
WHERE_ParameterValues.Add("__paramAHRET", __paramAHRET);
WHERE_ParameterValues.Add("__paramAEXSTA", __paramAEXSTA);
WHERE_ParameterValues.Add("__paramAEXFOLL", __paramAEXFOLL);
// retVal starts with no columns; the bridge may fill it, and the Columns.Count test below chooses
// between returning it and returning null.
DataTable retVal = new DataTable();
// recordsaffected is written by the bridge through its own out argument, replacing the 0 set
// above.
dbconnection.ExecuteNonQuery("BLS_STANDARD_STANDARD_ADD_ON","",WHERE_ParameterValues,SET_ParameterValues,QueryType.Insert,retVal, out recordsaffected);
// Callers must handle null: it comes back whenever retVal still has zero columns, whatever count
// the insert reported.
if (retVal.Columns.Count > 0) {
return retVal;
}
return null;
}

[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLStandardAddOns_UPDATE [!String:ADDON:Original:@Original_ADDON], [!String:ADESC:Default:@ADESC], [!String:ATEXT:Default:@ATEXT], [!Int16:AMETH:Default:@AMETH], [!Int16:ATYPE:Default:@ATYPE], [!Double:AAMT:Default:@AAMT], [!Double:APCT:Default:@APCT], [!String:AGLACCT:Default:@AGLACCT], [!Boolean:AHRET:Default:@AHRET], [!String:AEXSTA:Default:@AEXSTA], [!Boolean:AEXFOLL:Default:@AEXFOLL]")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLStandardAddOns_UPDATE (@Original_ADDON System.String,@ADESC System.String,@ATEXT System.String,@AMETH System.Int16,@ATYPE System.Int16,@AAMT System.Double,@APCT System.Double,@AGLACCT System.String,@AHRET System.Boolean,@AEXSTA System.String,@AEXFOLL System.Boolean) AS UPDATE BLS_STANDARD_STANDARD_ADD_ON SET  ADESC=@ADESC, ATEXT=@ATEXT, AMETH=@AMETH, ATYPE=@ATYPE, AAMT=@AAMT, APCT=@APCT, AGLACCT=@AGLACCT, AHRET=@AHRET, AEXSTA=@AEXSTA, AEXFOLL=@AEXFOLL WHERE  ADDON=@Original_ADDON")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"})]
[StoredProcedureTableName("BLS_STANDARD_STANDARD_ADD_ON")]
public static System.Data.DataTable spBLStandardAddOns_UPDATE(string __paramOriginal_ADDON, string __paramADESC, string __paramATEXT, short __paramAMETH, short __paramATYPE, double __paramAAMT, double __paramAPCT, string __paramAGLACCT, bool __paramAHRET, string __paramAEXSTA, bool __paramAEXFOLL, IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
recordsaffected = 0;
// ADDON has no SET entry, so the key column keeps its stored value while the other ten columns
// take the new ones.
Hashtable SET_ParameterValues = new Hashtable();
SET_ParameterValues.Add("ADESC", __paramADESC);
SET_ParameterValues.Add("ATEXT", __paramATEXT);
SET_ParameterValues.Add("AMETH", __paramAMETH);
SET_ParameterValues.Add("ATYPE", __paramATYPE);
SET_ParameterValues.Add("AAMT", __paramAAMT);
SET_ParameterValues.Add("APCT", __paramAPCT);
SET_ParameterValues.Add("AGLACCT", __paramAGLACCT);
SET_ParameterValues.Add("AHRET", __paramAHRET);
SET_ParameterValues.Add("AEXSTA", __paramAEXSTA);
SET_ParameterValues.Add("AEXFOLL", __paramAEXFOLL);
Hashtable WHERE_ParameterValues = new Hashtable();
// Only __paramOriginal_ADDON is named in the filter text; the other ten WHERE entries carry the
// new values without the filter referring to them.
WHERE_ParameterValues.Add("__paramOriginal_ADDON", __paramOriginal_ADDON);
WHERE_ParameterValues.Add("__paramADESC", __paramADESC);
WHERE_ParameterValues.Add("__paramATEXT", __paramATEXT);
WHERE_ParameterValues.Add("__paramAMETH", __paramAMETH);
WHERE_ParameterValues.Add("__paramATYPE", __paramATYPE);
WHERE_ParameterValues.Add("__paramAAMT", __paramAAMT);
WHERE_ParameterValues.Add("__paramAPCT", __paramAPCT);
WHERE_ParameterValues.Add("__paramAGLACCT", __paramAGLACCT);
WHERE_ParameterValues.Add("__paramAHRET", __paramAHRET);
WHERE_ParameterValues.Add("__paramAEXSTA", __paramAEXSTA);
WHERE_ParameterValues.Add("__paramAEXFOLL", __paramAEXFOLL);
DataTable retVal = new DataTable();
// For example, __paramOriginal_ADDON = "FEE" selects the row whose ADDON is FEE; when no row has
// that code, the filter selects nothing.
dbconnection.ExecuteNonQuery("BLS_STANDARD_STANDARD_ADD_ON"," ADDON = __paramOriginal_ADDON ",WHERE_ParameterValues,SET_ParameterValues,QueryType.Update,retVal, out recordsaffected);
// Same return rule as the insert: null unless the bridge filled retVal with columns, independent
// of how many rows changed.
if (retVal.Columns.Count > 0) {
return retVal;
}
return null;
}

/// <summary>
/// Removes the add-on row whose ADDON equals the given original code. Unlike the insert and update
/// it builds no SET values and no result table, calls the ExecuteNonQuery overload without a
/// DataTable and returns nothing, so the count is the only outcome.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLStandardAddOns_DELETE [!String:ADDON:Original:@Original_ADDON]")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLStandardAddOns_DELETE (@Original_ADDON System.String) AS DELETE FROM BLS_STANDARD_STANDARD_ADD_ON WHERE  ADDON=@Original_ADDON")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"}, new string[] {"BLS_STANDARD_STANDARD_ADD_ON"})]
[StoredProcedureTableName("BLS_STANDARD_STANDARD_ADD_ON")]
public static void spBLStandardAddOns_DELETE(string __paramOriginal_ADDON, IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
Hashtable WHERE_ParameterValues = new Hashtable();
WHERE_ParameterValues.Add("__paramOriginal_ADDON", __paramOriginal_ADDON);
recordsaffected = 0;
// The SET argument is null because a delete assigns no columns.
dbconnection.ExecuteNonQuery("BLS_STANDARD_STANDARD_ADD_ON"," ADDON = __paramOriginal_ADDON ",WHERE_ParameterValues,null,QueryType.Delete, out recordsaffected);
}

/// <summary>
/// Reads all 36 settings columns from the master settings table with no filter, so every row of
/// that table is returned and recordsaffected counts them.
/// </summary>
[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLSettings ")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLSettings () AS SELECT  SGLJRN, SATXT, SLANUM, SADUSGE, SAQBCJ, SPRNORD, SBILLID, SFPPI, SFPAI, SFPMEI, SHTCNS, SHTCUS, SHTDEF, SLSTS, SMSTS, SESTS, SSSTS, SOVSTS, SOTSTS, SINSTS, SFTCNS, SFTCUS, SFTDEF, SLOGO, SCBIDSN, SGIDSN, SPRIDSN, SPOIDSN, SUBIFRM, SNUIFRM, SRETFRM, SPQBJRN, STMARGN, SBMARGN, SLMARGN, SRMARGN FROM BLM_MASTER_BL_SETTINGS")]
[StoredProcedureAliasInformation(new string[] {"SGLJRN", "SATXT", "SLANUM", "SADUSGE", "SAQBCJ", "SPRNORD", "SBILLID", "SFPPI", "SFPAI", "SFPMEI", "SHTCNS", "SHTCUS", "SHTDEF", "SLSTS", "SMSTS", "SESTS", "SSSTS", "SOVSTS", "SOTSTS", "SINSTS", "SFTCNS", "SFTCUS", "SFTDEF", "SLOGO", "SCBIDSN", "SGIDSN", "SPRIDSN", "SPOIDSN", "SUBIFRM", "SNUIFRM", "SRETFRM", "SPQBJRN", "STMARGN", "SBMARGN", "SLMARGN", "SRMARGN"}, new string[] {"SGLJRN", "SATXT", "SLANUM", "SADUSGE", "SAQBCJ", "SPRNORD", "SBILLID", "SFPPI", "SFPAI", "SFPMEI", "SHTCNS", "SHTCUS", "SHTDEF", "SLSTS", "SMSTS", "SESTS", "SSSTS", "SOVSTS", "SOTSTS", "SINSTS", "SFTCNS", "SFTCUS", "SFTDEF", "SLOGO", "SCBIDSN", "SGIDSN", "SPRIDSN", "SPOIDSN", "SUBIFRM", "SNUIFRM", "SRETFRM", "SPQBJRN", "STMARGN", "SBMARGN", "SLMARGN", "SRMARGN"}, new string[] {"BLM_MASTER_BL_SETTINGS"}, new string[] {"BLM_MASTER_BL_SETTINGS"})]
[StoredProcedureTableName("BLM_MASTER_BL_SETTINGS")]
[StoredProcedureColumns(new string[] {"SGLJRN", "SATXT", "SLANUM", "SADUSGE", "SAQBCJ", "SPRNORD", "SBILLID", "SFPPI", "SFPAI", "SFPMEI", "SHTCNS", "SHTCUS", "SHTDEF", "SLSTS", "SMSTS", "SESTS", "SSSTS", "SOVSTS", "SOTSTS", "SINSTS", "SFTCNS", "SFTCUS", "SFTDEF", "SLOGO", "SCBIDSN", "SGIDSN", "SPRIDSN", "SPOIDSN", "SUBIFRM", "SNUIFRM", "SRETFRM", "SPQBJRN", "STMARGN", "SBMARGN", "SLMARGN", "SRMARGN"})]
public static System.Data.DataSet spBLSettings(IDataBridge dbconnection , out int recordsaffected ) {
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
DataSet ResultDataSet = new DataSet();
StringCollection SelectedColumns = new StringCollection();
// The 36 Add calls follow the SELECT list of the query in the same order, and spBLSettings_UPDATE
// assigns the same columns in that order.
SelectedColumns.Add("SGLJRN");
SelectedColumns.Add("SATXT");
SelectedColumns.Add("SLANUM");
SelectedColumns.Add("SADUSGE");
SelectedColumns.Add("SAQBCJ");
SelectedColumns.Add("SPRNORD");
SelectedColumns.Add("SBILLID");
SelectedColumns.Add("SFPPI");
SelectedColumns.Add("SFPAI");
SelectedColumns.Add("SFPMEI");
SelectedColumns.Add("SHTCNS");
SelectedColumns.Add("SHTCUS");
SelectedColumns.Add("SHTDEF");
SelectedColumns.Add("SLSTS");
SelectedColumns.Add("SMSTS");
SelectedColumns.Add("SESTS");
SelectedColumns.Add("SSSTS");
SelectedColumns.Add("SOVSTS");
SelectedColumns.Add("SOTSTS");
SelectedColumns.Add("SINSTS");
SelectedColumns.Add("SFTCNS");
SelectedColumns.Add("SFTCUS");
SelectedColumns.Add("SFTDEF");
SelectedColumns.Add("SLOGO");
SelectedColumns.Add("SCBIDSN");
SelectedColumns.Add("SGIDSN");
SelectedColumns.Add("SPRIDSN");
SelectedColumns.Add("SPOIDSN");
SelectedColumns.Add("SUBIFRM");
SelectedColumns.Add("SNUIFRM");
SelectedColumns.Add("SRETFRM");
SelectedColumns.Add("SPQBJRN");
SelectedColumns.Add("STMARGN");
SelectedColumns.Add("SBMARGN");
SelectedColumns.Add("SLMARGN");
SelectedColumns.Add("SRMARGN");
Hashtable Parameters_WHERE = new Hashtable();
Hashtable Parameters_SET = new Hashtable();
Hashtable OriginalParameterValues = new Hashtable();
recordsaffected = 0;
DataTable returnValue = null;
// spBLSettings_UPDATE needs all 36 stored values of the row it changes as its original arguments;
// this scan is the method in this class that returns them.
returnValue = dbconnection.ExecuteScan("BLM_MASTER_BL_SETTINGS","",Parameters_WHERE,Parameters_SET,SelectedColumns,OriginalParameterValues, LockAction.ReadCurrentReleaseLocks, string.Empty);
ResultDataSet.Tables.Add(returnValue);
if (returnValue!=null) 
{
ResultDataSet.Tables[0].DefaultView.Sort = string.Empty;
// For a settings table holding a single row, recordsaffected is 1.
recordsaffected = ResultDataSet.Tables[0].Rows.Count;
}
return ResultDataSet;
}

[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Billing.StoredProcedures.dll;Sage.Data.CRE.Billing.StoredProcedures;spBLSettings_UPDATE [!Byte:SGLJRN:Default:@SGLJRN], [!Byte:SGLJRN:Original:@Original_SGLJRN], [!String:SATXT:Default:@SATXT], [!String:SATXT:Original:@Original_SATXT], [!UInt32:SLANUM:Default:@SLANUM], [!UInt32:SLANUM:Original:@Original_SLANUM], [!Int16:SADUSGE:Default:@SADUSGE], [!Int16:SADUSGE:Original:@Original_SADUSGE], [!Boolean:SAQBCJ:Default:@SAQBCJ], [!Boolean:SAQBCJ:Original:@Original_SAQBCJ], [!Int16:SPRNORD:Default:@SPRNORD], [!Int16:SPRNORD:Original:@Original_SPRNORD], [!Int16:SBILLID:Default:@SBILLID], [!Int16:SBILLID:Original:@Original_SBILLID], [!Boolean:SFPPI:Default:@SFPPI], [!Boolean:SFPPI:Original:@Original_SFPPI], [!Boolean:SFPAI:Default:@SFPAI], [!Boolean:SFPAI:Original:@Original_SFPAI], [!Boolean:SFPMEI:Default:@SFPMEI], [!Boolean:SFPMEI:Original:@Original_SFPMEI], [!String:SHTCNS:Default:@SHTCNS], [!String:SHTCNS:Original:@Original_SHTCNS], [!Byte:SHTCUS:Default:@SHTCUS], [!Byte:SHTCUS:Original:@Original_SHTCUS], [!String:SHTDEF:Default:@SHTDEF], [!String:SHTDEF:Original:@Original_SHTDEF], [!String:SLSTS:Default:@SLSTS], [!String:SLSTS:Original:@Original_SLSTS], [!String:SMSTS:Default:@SMSTS], [!String:SMSTS:Original:@Original_SMSTS], [!String:SESTS:Default:@SESTS], [!String:SESTS:Original:@Original_SESTS], [!String:SSSTS:Default:@SSSTS], [!String:SSSTS:Original:@Original_SSSTS], [!String:SOVSTS:Default:@SOVSTS], [!String:SOVSTS:Original:@Original_SOVSTS], [!String:SOTSTS:Default:@SOTSTS], [!String:SOTSTS:Original:@Original_SOTSTS], [!String:SINSTS:Default:@SINSTS], [!String:SINSTS:Original:@Original_SINSTS], [!String:SFTCNS:Default:@SFTCNS], [!String:SFTCNS:Original:@Original_SFTCNS], [!Byte:SFTCUS:Default:@SFTCUS], [!Byte:SFTCUS:Original:@Original_SFTCUS], [!String:SFTDEF:Default:@SFTDEF], [!String:SFTDEF:Original:@Original_SFTDEF], [!String:SLOGO:Default:@SLOGO], [!String:SLOGO:Original:@Original_SLOGO], [!String:SCBIDSN:Default:@SCBIDSN], [!String:SCBIDSN:Original:@Original_SCBIDSN], [!String:SGIDSN:Default:@SGIDSN], [!String:SGIDSN:Original:@Original_SGIDSN], [!String:SPRIDSN:Default:@SPRIDSN], [!String:SPRIDSN:Original:@Original_SPRIDSN], [!String:SPOIDSN:Default:@SPOIDSN], [!String:SPOIDSN:Original:@Original_SPOIDSN], [!String:SUBIFRM:Default:@SUBIFRM], [!String:SUBIFRM:Original:@Original_SUBIFRM], [!String:SNUIFRM:Default:@SNUIFRM], [!String:SNUIFRM:Original:@Original_SNUIFRM], [!String:SRETFRM:Default:@SRETFRM], [!String:SRETFRM:Original:@Original_SRETFRM], [!Boolean:SPQBJRN:Default:@SPQBJRN], [!Boolean:SPQBJRN:Original:@Original_SPQBJRN], [!UInt16:STMARGN:Default:@STMARGN], [!UInt16:STMARGN:Original:@Original_STMARGN], [!UInt16:SBMARGN:Default:@SBMARGN], [!UInt16:SBMARGN:Original:@Original_SBMARGN], [!UInt16:SLMARGN:Default:@SLMARGN], [!UInt16:SLMARGN:Original:@Original_SLMARGN], [!UInt16:SRMARGN:Default:@SRMARGN], [!UInt16:SRMARGN:Original:@Original_SRMARGN]")]
[StoredProcedureOriginalQuery("CREATE PROCEDURE spBLSettings_UPDATE   (@SGLJRN System.Byte, @Original_SGLJRN System.Byte, @SATXT System.String, @Original_SATXT System.String, @SLANUM System.UInt32, @Original_SLANUM System.UInt32, @SADUSGE System.Int16, @Original_SADUSGE System.Int16, @SAQBCJ System.Boolean, @Original_SAQBCJ System.Boolean, @SPRNORD System.Int16, @Original_SPRNORD System.Int16, @SBILLID System.Int16, @Original_SBILLID System.Int16, @SFPPI System.Boolean, @Original_SFPPI System.Boolean, @SFPAI System.Boolean, @Original_SFPAI System.Boolean, @SFPMEI System.Boolean, @Original_SFPMEI System.Boolean, @SHTCNS System.String, @Original_SHTCNS System.String, @SHTCUS System.Byte, @Original_SHTCUS System.Byte, @SHTDEF System.String, @Original_SHTDEF System.String, @SLSTS System.String, @Original_SLSTS System.String, @SMSTS System.String, @Original_SMSTS System.String, @SESTS System.String, @Original_SESTS System.String, @SSSTS System.String, @Original_SSSTS System.String, @SOVSTS System.String, @Original_SOVSTS System.String, @SOTSTS System.String, @Original_SOTSTS System.String, @SINSTS System.String, @Original_SINSTS System.String, @SFTCNS System.String, @Original_SFTCNS System.String, @SFTCUS System.Byte, @Original_SFTCUS System.Byte, @SFTDEF System.String, @Original_SFTDEF System.String, @SLOGO System.String, @Original_SLOGO System.String, @SCBIDSN System.String, @Original_SCBIDSN System.String, @SGIDSN System.String, @Original_SGIDSN System.String, @SPRIDSN System.String, @Original_SPRIDSN System.String, @SPOIDSN System.String, @Original_SPOIDSN System.String, @SUBIFRM System.String, @Original_SUBIFRM System.String, @SNUIFRM System.String, @Original_SNUIFRM System.String, @SRETFRM System.String, @Original_SRETFRM System.String, @SPQBJRN System.Boolean, @Original_SPQBJRN System.Boolean, @STMARGN System.UInt16, @Original_STMARGN System.UInt16, @SBMARGN System.UInt16, @Original_SBMARGN System.UInt16, @SLMARGN System.UInt16, @Original_SLMARGN System.UInt16, @SRMARGN System.UInt16, @Original")]
[StoredProcedureOriginalQuery("_SRMARGN System.UInt16) AS UPDATE BLM_MASTER_BL_SETTINGS SET SGLJRN=@SGLJRN, SATXT=@SATXT, SLANUM=@SLANUM, SADUSGE=@SADUSGE, SAQBCJ=@SAQBCJ, SPRNORD=@SPRNORD, SBILLID=@SBILLID, SFPPI=@SFPPI, SFPAI=@SFPAI, SFPMEI=@SFPMEI, SHTCNS=@SHTCNS, SHTCUS=@SHTCUS, SHTDEF=@SHTDEF, SLSTS=@SLSTS, SMSTS=@SMSTS, SESTS=@SESTS, SSSTS=@SSSTS, SOVSTS=@SOVSTS, SOTSTS=@SOTSTS, SINSTS=@SINSTS, SFTCNS=@SFTCNS, SFTCUS=@SFTCUS, SFTDEF=@SFTDEF, SLOGO=@SLOGO, SCBIDSN=@SCBIDSN, SGIDSN=@SGIDSN, SPRIDSN=@SPRIDSN, SPOIDSN=@SPOIDSN, SUBIFRM=@SUBIFRM, SNUIFRM=@SNUIFRM, SRETFRM=@SRETFRM, SPQBJRN=@SPQBJRN, STMARGN=@STMARGN, SBMARGN=@SBMARGN, SLMARGN=@SLMARGN, SRMARGN=@SRMARGN WHERE   SGLJRN=@Original_SGLJRN and SATXT=@Original_SATXT and SLANUM=@Original_SLANUM and SADUSGE=@Original_SADUSGE and SAQBCJ=@Original_SAQBCJ and SPRNORD=@Original_SPRNORD and SBILLID=@Original_SBILLID and SFPPI=@Original_SFPPI and SFPAI=@Original_SFPAI and SFPMEI=@Original_SFPMEI and SHTCNS=@Original_SHTCNS and SHTCUS=@Original_SHTCUS and SHTDEF=@Original_SHTDEF and SLSTS=@Original_SLSTS and SMSTS=@Original_SMSTS and SESTS=@Original_SESTS and SSSTS=@Original_SSSTS and SOVSTS=@Original_SOVSTS and SOTSTS=@Original_SOTSTS and SINSTS=@Original_SINSTS and SFTCNS=@Original_SFTCNS and SFTCUS=@Original_SFTCUS and SFTDEF=@Original_SFTDEF and SLOGO=@Original_SLOGO and SCBIDSN=@Original_SCBIDSN and SGIDSN=@Original_SGIDSN and SPRIDSN=@Original_SPRIDSN and SPOIDSN=@Original_SPOIDSN and SUBIFRM=@Original_SUBIFRM and SNUIFRM=@Original_SNUIFRM and SRETFRM=@Original_SRETFRM and SPQBJRN=@Original_SPQBJRN and STMARGN=@Original_STMARGN and SBMARGN=@Original_SBMARGN and SLMARGN=@Original_SLMARGN and SRMARGN=@Original_SRMARGN")]
[StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"BLM_MASTER_BL_SETTINGS"}, new string[] {"BLM_MASTER_BL_SETTINGS"})]
[StoredProcedureTableName("BLM_MASTER_BL_SETTINGS")]
public static System.Data.DataTable spBLSettings_UPDATE(byte __paramSGLJRN, byte __paramOriginal_SGLJRN, string __paramSATXT, string __paramOriginal_SATXT, uint __paramSLANUM, uint __paramOriginal_SLANUM, short __paramSADUSGE, short __paramOriginal_SADUSGE, bool __paramSAQBCJ, bool __paramOriginal_SAQBCJ, short __paramSPRNORD, short __paramOriginal_SPRNORD, short __paramSBILLID, short __paramOriginal_SBILLID, bool __paramSFPPI, bool __paramOriginal_SFPPI, bool __paramSFPAI, bool __paramOriginal_SFPAI, bool __paramSFPMEI, bool __paramOriginal_SFPMEI, string __paramSHTCNS, string __paramOriginal_SHTCNS, byte __paramSHTCUS, byte __paramOriginal_SHTCUS, string __paramSHTDEF, string __paramOriginal_SHTDEF, string __paramSLSTS, string __paramOriginal_SLSTS, string __paramSMSTS, string __paramOriginal_SMSTS, string __paramSESTS, string __paramOriginal_SESTS, string __paramSSSTS, string __paramOriginal_SSSTS, string __paramSOVSTS, string __paramOriginal_SOVSTS, string __paramSOTSTS, string __paramOriginal_SOTSTS, string __paramSINSTS, string __paramOriginal_SINSTS, string __paramSFTCNS, string __paramOriginal_SFTCNS, byte __paramSFTCUS, byte __paramOriginal_SFTCUS, string __paramSFTDEF, string __paramOriginal_SFTDEF, string __paramSLOGO, string __paramOriginal_SLOGO, string __paramSCBIDSN, string __paramOriginal_SCBIDSN, string __paramSGIDSN, string __paramOriginal_SGIDSN, string __paramSPRIDSN, string __paramOriginal_SPRIDSN, string __paramSPOIDSN, string __paramOriginal_SPOIDSN, string __paramSUBIFRM, string __paramOriginal_SUBIFRM, string __paramSNUIFRM, string __paramOriginal_SNUIFRM, string __paramSRETFRM, string __paramOriginal_SRETFRM, bool __paramSPQBJRN, bool __paramOriginal_SPQBJRN, ushort __paramSTMARGN, ushort __paramOriginal_STMARGN, ushort __paramSBMARGN, ushort __paramOriginal_SBMARGN, ushort __paramSLMARGN, ushort __paramOriginal_SLMARGN, ushort __paramSRMARGN, ushort __paramOriginal_SRMARGN, IDataBridge dbconnection , out int recordsaffected ) {
// As in every method here, the guard runs before any of the 72 value arguments is stored.
if (dbconnection == null) {
throw new StoredProcedureException("Bad Connection");
}
recordsaffected = 0;
// The SET table takes the 36 new values keyed by bare column name; no Original_ argument goes into
// it.
Hashtable SET_ParameterValues = new Hashtable();
SET_ParameterValues.Add("SGLJRN", __paramSGLJRN);
SET_ParameterValues.Add("SATXT", __paramSATXT);
// Values keep their declared types when boxed, so SLANUM goes in as uint and the four margin
// columns below go in as ushort.
SET_ParameterValues.Add("SLANUM", __paramSLANUM);
SET_ParameterValues.Add("SADUSGE", __paramSADUSGE);
SET_ParameterValues.Add("SAQBCJ", __paramSAQBCJ);
SET_ParameterValues.Add("SPRNORD", __paramSPRNORD);
SET_ParameterValues.Add("SBILLID", __paramSBILLID);
SET_ParameterValues.Add("SFPPI", __paramSFPPI);
SET_ParameterValues.Add("SFPAI", __paramSFPAI);
SET_ParameterValues.Add("SFPMEI", __paramSFPMEI);
SET_ParameterValues.Add("SHTCNS", __paramSHTCNS);
SET_ParameterValues.Add("SHTCUS", __paramSHTCUS);
SET_ParameterValues.Add("SHTDEF", __paramSHTDEF);
SET_ParameterValues.Add("SLSTS", __paramSLSTS);
SET_ParameterValues.Add("SMSTS", __paramSMSTS);
SET_ParameterValues.Add("SESTS", __paramSESTS);
SET_ParameterValues.Add("SSSTS", __paramSSSTS);
SET_ParameterValues.Add("SOVSTS", __paramSOVSTS);
SET_ParameterValues.Add("SOTSTS", __paramSOTSTS);
SET_ParameterValues.Add("SINSTS", __paramSINSTS);
SET_ParameterValues.Add("SFTCNS", __paramSFTCNS);
SET_ParameterValues.Add("SFTCUS", __paramSFTCUS);
SET_ParameterValues.Add("SFTDEF", __paramSFTDEF);
SET_ParameterValues.Add("SLOGO", __paramSLOGO);
SET_ParameterValues.Add("SCBIDSN", __paramSCBIDSN);
SET_ParameterValues.Add("SGIDSN", __paramSGIDSN);
SET_ParameterValues.Add("SPRIDSN", __paramSPRIDSN);
SET_ParameterValues.Add("SPOIDSN", __paramSPOIDSN);
SET_ParameterValues.Add("SUBIFRM", __paramSUBIFRM);
SET_ParameterValues.Add("SNUIFRM", __paramSNUIFRM);
SET_ParameterValues.Add("SRETFRM", __paramSRETFRM);
SET_ParameterValues.Add("SPQBJRN", __paramSPQBJRN);
SET_ParameterValues.Add("STMARGN", __paramSTMARGN);
SET_ParameterValues.Add("SBMARGN", __paramSBMARGN);
SET_ParameterValues.Add("SLMARGN", __paramSLMARGN);
SET_ParameterValues.Add("SRMARGN", __paramSRMARGN);
// The WHERE table holds 72 entries, each column's new value under __paramX and its original under
// __paramOriginal_X; only the Original entries are named in the filter text.
Hashtable WHERE_ParameterValues = new Hashtable();
WHERE_ParameterValues.Add("__paramSGLJRN", __paramSGLJRN);
WHERE_ParameterValues.Add("__paramOriginal_SGLJRN", __paramOriginal_SGLJRN);
WHERE_ParameterValues.Add("__paramSATXT", __paramSATXT);
WHERE_ParameterValues.Add("__paramOriginal_SATXT", __paramOriginal_SATXT);
WHERE_ParameterValues.Add("__paramSLANUM", __paramSLANUM);
WHERE_ParameterValues.Add("__paramOriginal_SLANUM", __paramOriginal_SLANUM);
WHERE_ParameterValues.Add("__paramSADUSGE", __paramSADUSGE);
WHERE_ParameterValues.Add("__paramOriginal_SADUSGE", __paramOriginal_SADUSGE);
WHERE_ParameterValues.Add("__paramSAQBCJ", __paramSAQBCJ);
WHERE_ParameterValues.Add("__paramOriginal_SAQBCJ", __paramOriginal_SAQBCJ);
WHERE_ParameterValues.Add("__paramSPRNORD", __paramSPRNORD);
WHERE_ParameterValues.Add("__paramOriginal_SPRNORD", __paramOriginal_SPRNORD);
WHERE_ParameterValues.Add("__paramSBILLID", __paramSBILLID);
WHERE_ParameterValues.Add("__paramOriginal_SBILLID", __paramOriginal_SBILLID);
WHERE_ParameterValues.Add("__paramSFPPI", __paramSFPPI);
WHERE_ParameterValues.Add("__paramOriginal_SFPPI", __paramOriginal_SFPPI);
WHERE_ParameterValues.Add("__paramSFPAI", __paramSFPAI);
WHERE_ParameterValues.Add("__paramOriginal_SFPAI", __paramOriginal_SFPAI);
WHERE_ParameterValues.Add("__paramSFPMEI", __paramSFPMEI);
WHERE_ParameterValues.Add("__paramOriginal_SFPMEI", __paramOriginal_SFPMEI);
WHERE_ParameterValues.Add("__paramSHTCNS", __paramSHTCNS);
WHERE_ParameterValues.Add("__paramOriginal_SHTCNS", __paramOriginal_SHTCNS);
WHERE_ParameterValues.Add("__paramSHTCUS", __paramSHTCUS);
WHERE_ParameterValues.Add("__paramOriginal_SHTCUS", __paramOriginal_SHTCUS);
WHERE_ParameterValues.Add("__paramSHTDEF", __paramSHTDEF);
WHERE_ParameterValues.Add("__paramOriginal_SHTDEF", __paramOriginal_SHTDEF);
WHERE_ParameterValues.Add("__paramSLSTS", __paramSLSTS);
WHERE_ParameterValues.Add("__paramOriginal_SLSTS", __paramOriginal_SLSTS);
WHERE_ParameterValues.Add("__paramSMSTS", __paramSMSTS);
WHERE_ParameterValues.Add("__paramOriginal_SMSTS", __paramOriginal_SMSTS);
WHERE_ParameterValues.Add("__paramSESTS", __paramSESTS);
WHERE_ParameterValues.Add("__paramOriginal_SESTS", __paramOriginal_SESTS);
WHERE_ParameterValues.Add("__paramSSSTS", __paramSSSTS);
WHERE_ParameterValues.Add("__paramOriginal_SSSTS", __paramOriginal_SSSTS);
WHERE_ParameterValues.Add("__paramSOVSTS", __paramSOVSTS);
WHERE_ParameterValues.Add("__paramOriginal_SOVSTS", __paramOriginal_SOVSTS);
WHERE_ParameterValues.Add("__paramSOTSTS", __paramSOTSTS);
WHERE_ParameterValues.Add("__paramOriginal_SOTSTS", __paramOriginal_SOTSTS);
WHERE_ParameterValues.Add("__paramSINSTS", __paramSINSTS);
WHERE_ParameterValues.Add("__paramOriginal_SINSTS", __paramOriginal_SINSTS);
WHERE_ParameterValues.Add("__paramSFTCNS", __paramSFTCNS);
WHERE_ParameterValues.Add("__paramOriginal_SFTCNS", __paramOriginal_SFTCNS);
WHERE_ParameterValues.Add("__paramSFTCUS", __paramSFTCUS);
WHERE_ParameterValues.Add("__paramOriginal_SFTCUS", __paramOriginal_SFTCUS);
WHERE_ParameterValues.Add("__paramSFTDEF", __paramSFTDEF);
WHERE_ParameterValues.Add("__paramOriginal_SFTDEF", __paramOriginal_SFTDEF);
WHERE_ParameterValues.Add("__paramSLOGO", __paramSLOGO);
WHERE_ParameterValues.Add("__paramOriginal_SLOGO", __paramOriginal_SLOGO);
WHERE_ParameterValues.Add("__paramSCBIDSN", __paramSCBIDSN);
WHERE_ParameterValues.Add("__paramOriginal_SCBIDSN", __paramOriginal_SCBIDSN);
WHERE_ParameterValues.Add("__paramSGIDSN", __paramSGIDSN);
WHERE_ParameterValues.Add("__paramOriginal_SGIDSN", __paramOriginal_SGIDSN);
WHERE_ParameterValues.Add("__paramSPRIDSN", __paramSPRIDSN);
WHERE_ParameterValues.Add("__paramOriginal_SPRIDSN", __paramOriginal_SPRIDSN);
WHERE_ParameterValues.Add("__paramSPOIDSN", __paramSPOIDSN);
WHERE_ParameterValues.Add("__paramOriginal_SPOIDSN", __paramOriginal_SPOIDSN);
WHERE_ParameterValues.Add("__paramSUBIFRM", __paramSUBIFRM);
WHERE_ParameterValues.Add("__paramOriginal_SUBIFRM", __paramOriginal_SUBIFRM);
WHERE_ParameterValues.Add("__paramSNUIFRM", __paramSNUIFRM);
WHERE_ParameterValues.Add("__paramOriginal_SNUIFRM", __paramOriginal_SNUIFRM);
WHERE_ParameterValues.Add("__paramSRETFRM", __paramSRETFRM);
WHERE_ParameterValues.Add("__paramOriginal_SRETFRM", __paramOriginal_SRETFRM);
WHERE_ParameterValues.Add("__paramSPQBJRN", __paramSPQBJRN);
WHERE_ParameterValues.Add("__paramOriginal_SPQBJRN", __paramOriginal_SPQBJRN);
WHERE_ParameterValues.Add("__paramSTMARGN", __paramSTMARGN);
WHERE_ParameterValues.Add("__paramOriginal_STMARGN", __paramOriginal_STMARGN);
WHERE_ParameterValues.Add("__paramSBMARGN", __paramSBMARGN);
WHERE_ParameterValues.Add("__paramOriginal_SBMARGN", __paramOriginal_SBMARGN);
WHERE_ParameterValues.Add("__paramSLMARGN", __paramSLMARGN);
WHERE_ParameterValues.Add("__paramOriginal_SLMARGN", __paramOriginal_SLMARGN);
WHERE_ParameterValues.Add("__paramSRMARGN", __paramSRMARGN);
WHERE_ParameterValues.Add("__paramOriginal_SRMARGN", __paramOriginal_SRMARGN);
// As with the add-on insert and update, retVal starts without columns and only the bridge can add
// them.
DataTable retVal = new DataTable();
// Each column is compared with its original value and the 36 comparisons are joined with AND, so a
// single mismatch keeps the row from being selected. Example: a caller reads SLANUM = 5, another
// writer stores 6, then this call with Original_SLANUM = 5 selects no row. Because every column is
// compared, each original must be passed back exactly as it was read.
dbconnection.ExecuteNonQuery("BLM_MASTER_BL_SETTINGS"," SGLJRN = __paramOriginal_SGLJRN   AND   SATXT = __paramOriginal_SATXT   AND   SLANUM = __paramOriginal_SLANUM   AND   SADUSGE = __paramOriginal_SADUSGE   AND   SAQBCJ = __paramOriginal_SAQBCJ   AND   SPRNORD = __paramOriginal_SPRNORD   AND   SBILLID = __paramOriginal_SBILLID   AND   SFPPI = __paramOriginal_SFPPI   AND   SFPAI = __paramOriginal_SFPAI   AND   SFPMEI = __paramOriginal_SFPMEI   AND   SHTCNS = __paramOriginal_SHTCNS   AND   SHTCUS = __paramOriginal_SHTCUS   AND   SHTDEF = __paramOriginal_SHTDEF   AND   SLSTS = __paramOriginal_SLSTS   AND   SMSTS = __paramOriginal_SMSTS   AND   SESTS = __paramOriginal_SESTS   AND   SSSTS = __paramOriginal_SSSTS   AND   SOVSTS = __paramOriginal_SOVSTS   AND   SOTSTS = __paramOriginal_SOTSTS   AND   SINSTS = __paramOriginal_SINSTS   AND   SFTCNS = __paramOriginal_SFTCNS   AND   SFTCUS = __paramOriginal_SFTCUS   AND   SFTDEF = __paramOriginal_SFTDEF   AND   SLOGO = __paramOriginal_SLOGO   AND   SCBIDSN = __paramOriginal_SCBIDSN   AND   SGIDSN = __paramOriginal_SGIDSN   AND   SPRIDSN = __paramOriginal_SPRIDSN   AND   SPOIDSN = __paramOriginal_SPOIDSN   AND   SUBIFRM = __paramOriginal_SUBIFRM   AND   SNUIFRM = __paramOriginal_SNUIFRM   AND   SRETFRM = __paramOriginal_SRETFRM   AND   SPQBJRN = __paramOriginal_SPQBJRN   AND   STMARGN = __paramOriginal_STMARGN   AND   SBMARGN = __paramOriginal_SBMARGN   AND   SLMARGN = __paramOriginal_SLMARGN   AND   SRMARGN = __paramOriginal_SRMARGN ",WHERE_ParameterValues,SET_ParameterValues,QueryType.Update,retVal, out recordsaffected);
// The return value depends only on whether retVal gained columns, not on how many rows were
// updated; the count comes through recordsaffected.
if (retVal.Columns.Count > 0) {
return retVal;
}
return null;
}

}
}
