/*
 * Wraps a set of declared queries on the tables CMM_MASTER_CM_SETTINGS and CMM_MASTER_BANK_ACCOUNT
 * as static methods that run through an IDataBridge. Read methods build a column list and filter,
 * call ExecuteScan, and return a DataSet holding the one table the scan gives back. Write methods
 * fill two hashtables and call ExecuteNonQuery: one keyed by bare column names with the values to
 * store, and one keyed by "__param" names with the raw arguments. The bridge fills an empty
 * DataTable, which is returned only if it gained columns. One further method creates a file. No
 * state is shared between calls, and every method requires a non-null connection.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using Sage.Data.CRE;

namespace Sage.Data.CRE.CashManagement
{
    /// <summary>
    /// Holds only public static methods and no fields, so nothing carries over between calls. Each
    /// method builds its own hashtables and result objects from scratch. Its attributes restate the
    /// declared query as metadata: the call descriptor, the SQL text, the table, and the columns.
    /// When a method's code changes, its attributes should be kept in step with it.
    /// </summary>
    public class StoredProcedures
    {
        /// <summary>
        /// The attributes describe the read. StoredProcedureCall names the assembly, class and
        /// method separated by semicolons, and lists no parameter descriptors because the query
        /// takes none. StoredProcedureOriginalQuery keeps the SQL text, and StoredProcedureColumns
        /// lists CYREND, which is the same single column the method puts into selectVariables.
        /// StoredProcedureAliasInformation repeats the column names and the table name in two pairs
        /// of arrays.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMAccountingPeriods ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMAccountingPeriods() AS SELECT CYREND FROM  CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureColumns(new string[] { "CYREND" })]
        [StoredProcedureAliasInformation(new string[] { "CYREND" }, new string[] { "CYREND" }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataSet spCMAccountingPeriods(IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard runs before any collection is built, so a null connection stops the call
            // with StoredProcedureException("Bad Connection"). In that case no DataSet is returned
            // and the caller never sees a value for recordsaffected.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // This DataSet is the only thing returned. It always receives exactly one table entry,
            // added right after the scan.
            DataSet dsResult = new DataSet();
            // This is the list of columns the scan is asked for. Here it holds CYREND alone, which
            // matches StoredProcedureColumns. A column added here but not to the attribute would
            // make the two disagree.
            StringCollection selectVariables = new StringCollection();
            selectVariables.Add("CYREND");
            // The search, parameter and ordinal tables stay empty because the declared query has
            // no WHERE clause and takes no arguments. Nothing in the filter text refers to a key
            // in them.
            Hashtable searchValues = new Hashtable();
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            // The count starts at 0 and is raised only when the scan actually returns a table. A
            // null result therefore reports zero rows.
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // The arguments go to the bridge in this order: table name, an empty filter
            // expression, the search, parameter, column and ordinal tables,
            // LockAction.LockActionNone, and a trailing empty string. The lock argument is the
            // no-lock member of LockAction, so this read does not ask for a lock on the rows.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_CM_SETTINGS", "", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            // The table goes into the set before the null test below, so the set holds whatever
            // the scan produced.
            dsResult.Tables.Add(table0);
            if ((table0 != null))
            {
                // Setting DefaultView.Sort to an empty string clears any sort expression. A
                // consumer binding to DefaultView then sees the rows in the order the table holds
                // them.
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                // For a read, recordsaffected means the number of rows returned. For example, a
                // settings table holding one row yields 1.
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            // The caller gets the set even when it is empty, so the set itself is never null here.
            return dsResult;
        }

        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMAccountingPeriods_UPDATE [!DateTime:CYREND:Default:@CYREND]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMAccountingPeriods_UPDATE(@CYREND DateTime) AS UPDATE CMM_MASTER_CM_SETTINGS SET    CYREND=@CYREND")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataTable spCMAccountingPeriods_UPDATE(object __paramCYREND, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection fails fast here, before the value tables are built or anything is
            // sent to the bridge.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The value is reset first and then overwritten through the out argument of
            // ExecuteNonQuery. The number the caller sees is therefore whatever the bridge
            // reports.
            recordsaffected = 0;
            // This table maps bare column names to the values to store. Its keys must match the
            // column names in the SET list, not the "__param" names used in ParameterValues.
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            // The argument is typed object, so a null or DBNull can go through unchanged. Any
            // other value is compared by runtime type against a DateTime. A string has type
            // String, not DateTime, so it is parsed by Convert.ToDateTime and stored as a
            // DateTime. A DateTime has the same type and is stored as given. Text that cannot be
            // parsed throws FormatException, and types Convert cannot turn into a date throw
            // InvalidCastException. Both happen here, before the bridge is called.
            speciferdValues.Add("CYREND", ((__paramCYREND != null) 
                        && !(__paramCYREND is System.DBNull) 
                        && (__paramCYREND.GetType() != System.Convert.ToDateTime(__paramCYREND).GetType())) 
                        ? System.Convert.ToDateTime(__paramCYREND) 
                        : __paramCYREND);
            // This table keeps the raw arguments under "__param" names without conversion. A date
            // passed as a string is a string here, even though it is a DateTime in
            // speciferdValues.
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            ParameterValues.Add("__paramCYREND", __paramCYREND);
            // The empty table is handed to the bridge to fill. Whether it gains columns decides
            // what this method returns.
            DataTable dbresult = new System.Data.DataTable();
            // The filter is empty, matching the declared UPDATE that has no WHERE clause.
            // QueryTypeUpdateTable selects an update, and the bridge writes the count of changed
            // rows into recordsaffected.
            dbconnection.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", ParameterValues, speciferdValues, QueryType.QueryTypeUpdateTable, dbresult,out recordsaffected);
            // The method returns the table only if the bridge added at least one column; otherwise
            // it returns null. Callers must test for null and not expect an empty table.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// This read follows the same path as spCMAccountingPeriods, but asks for column BTTRACT of
        /// the settings table. Its attributes and selectVariables list the same single column.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMGLAccounts ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMGLAccounts() AS SELECT BTTRACT FROM   CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureColumns(new string[] { "BTTRACT" })]
        [StoredProcedureAliasInformation(new string[] { "BTTRACT" }, new string[] { "BTTRACT" }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataSet spCMGLAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            // Same connection guard: a null bridge throws before any work is done.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsResult = new DataSet();
            StringCollection selectVariables = new StringCollection();
            // BTTRACT is the only column requested, matching StoredProcedureColumns above.
            selectVariables.Add("BTTRACT");
            // There is no WHERE clause, so no search keys, parameters or ordinal positions are
            // supplied.
            Hashtable searchValues = new Hashtable();
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // This is an unfiltered scan without a lock over CMM_MASTER_CM_SETTINGS, asking only
            // for BTTRACT.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_CM_SETTINGS", "", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            dsResult.Tables.Add(table0);
            // recordsaffected is only set when a table came back, so it stays 0 on a null scan
            // result.
            if ((table0 != null))
            {
                // Clearing the sort leaves DefaultView in table order, the same as the other read
                // methods.
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            return dsResult;
        }

        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMGLAccounts_UPDATE [!String:BTTRACT:Default:@BTTRACT]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMGLAccounts_UPDATE(@BTTRACT String) AS UPDATE CMM_MASTER_CM_SETTINGS SET    BTTRACT=@BTTRACT")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataTable spCMGLAccounts_UPDATE(string __paramBTTRACT, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws StoredProcedureException before any value is collected.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            // A string needs no conversion, so the argument is stored as given, null included.
            // This differs from the date columns, which go through Convert.ToDateTime.
            speciferdValues.Add("BTTRACT", __paramBTTRACT);
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            // The same string is also kept under its "__param" name, so both tables hold identical
            // values for this call.
            ParameterValues.Add("__paramBTTRACT", __paramBTTRACT);
            DataTable dbresult = new System.Data.DataTable();
            // The call is an update of CMM_MASTER_CM_SETTINGS with an empty filter, following the
            // declared query without a WHERE clause.
            dbconnection.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", ParameterValues, speciferdValues, QueryType.QueryTypeUpdateTable, dbresult,out recordsaffected);
            // A null return means the bridge left the result table without columns. It does not
            // mean the update failed.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// This read asks for two columns, CGLPYBL and CGLRCVB, in that order, matching the Columns
        /// and AliasInformation arrays. It still has no filter.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMIntercompanyAccounts ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMIntercompanyAccounts() AS SELECT CGLPYBL, CGLRCVB FROM   CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureColumns(new string[] { "CGLPYBL", "CGLRCVB" })]
        [StoredProcedureAliasInformation(new string[] { "CGLPYBL", "CGLRCVB" }, new string[] { "CGLPYBL", "CGLRCVB" }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataSet spCMIntercompanyAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before the DataSet is created.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsResult = new DataSet();
            StringCollection selectVariables = new StringCollection();
            // The two columns are added in the same order as StoredProcedureColumns, so the lists
            // line up position by position.
            selectVariables.Add("CGLPYBL");
            selectVariables.Add("CGLRCVB");
            Hashtable searchValues = new Hashtable();
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // A single scan returns both columns, and they come back together in one table.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_CM_SETTINGS", "", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            dsResult.Tables.Add(table0);
            if ((table0 != null))
            {
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                // For example, two rows scanned give recordsaffected 2; the count is per row, not
                // per column.
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            return dsResult;
        }

        /// <summary>
        /// Two descriptors, one per column, each with version Default. The declared UPDATE sets
        /// CGLPYBL and CGLRCVB together, so one call always rewrites both columns.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMIntercompanyAccounts_UPDATE [!String:CGLPYBL:Default:@CGLPYBL], [!String:CGLRCVB:Default:@CGLRCVB]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMIntercompanyAccounts_UPDATE(@CGLPYBL String, @CGLRCVB String) AS UPDATE CMM_MASTER_CM_SETTINGS SET    CGLPYBL=@CGLPYBL, CGLRCVB=@CGLRCVB")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataTable spCMIntercompanyAccounts_UPDATE(string __paramCGLPYBL, string __paramCGLRCVB, IDataBridge dbconnection, out int recordsaffected)
        {
            // The usual guard: a null bridge throws StoredProcedureException.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            // Both columns go in under their bare names. Hashtable.Add throws ArgumentException on
            // a duplicate key, so each column can be added only once.
            speciferdValues.Add("CGLPYBL", __paramCGLPYBL);
            speciferdValues.Add("CGLRCVB", __paramCGLRCVB);
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            // The raw arguments go under "__param" names, which differ from the column keys above.
            // The two tables never collide.
            ParameterValues.Add("__paramCGLPYBL", __paramCGLPYBL);
            ParameterValues.Add("__paramCGLRCVB", __paramCGLRCVB);
            DataTable dbresult = new System.Data.DataTable();
            // The update covers both columns in one bridge call with an empty filter, so the two
            // values change together.
            dbconnection.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", ParameterValues, speciferdValues, QueryType.QueryTypeUpdateTable, dbresult,out recordsaffected);
            // The result is returned only when the bridge defined columns on it; otherwise the
            // caller gets null.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The declared query is CREATE FILE "MASTER.CMM" WITH "CMM,0". The quoted pair after WITH
        /// is split into the second and third arguments of CreateFile below. No table, column or
        /// alias names are attached because nothing is read or written.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCreateCMM ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateCMM() AS CREATE FILE \"MASTER.CMM\" WITH \"CMM,0\"")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { }, new string[] { })]

        public static void spCreateCMM(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before CreateFile is attempted.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // The count is zero until the file call returns.
            recordsaffected = 0;
            // The arguments are the file name, then "CMM" and 0, taken from the WITH clause of the
            // declared query in the same order.
            dbconnection.CreateFile("MASTER.CMM", "CMM", 0);
            // This line runs only if CreateFile returned without throwing, so a caller seeing 1
            // knows the call completed. The value is fixed and is not read back from the bridge.
            recordsaffected = 1;
        }

        /// <summary>
        /// The descriptor takes one string, bankAccountId. The declared query is a COUNT over
        /// BANKACC, narrowed to rows whose BANKACC equals that argument.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spBankAccountsCountForBankAccountId [!String:bankAccountId:Default:@bankAccountId]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spBankAccountsCountForBankAccountId(@bankAccountId String) AS SELECT COUNT(BANKACC) FROM   CMM_MASTER_BANK_ACCOUNT WHERE  BANKACC=@bankAccountId")]
        [StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
        [StoredProcedureColumns(new string[] { "BANKACC" })]
        [StoredProcedureAliasInformation(new string[] { "BANKACC" }, new string[] { "BANKACC" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" })]

        public static System.Data.DataSet spBankAccountsCountForBankAccountId(string __parambankAccountId, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before the search key is recorded.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsResult = new DataSet();
            StringCollection selectVariables = new StringCollection();
            // Only BANKACC is scanned, matching StoredProcedureColumns. The rows themselves carry
            // the account id that was searched for.
            selectVariables.Add("BANKACC");
            Hashtable searchValues = new Hashtable();
            // The argument goes into searchValues under "__parambankAccountId". That exact name is
            // referred to by the filter text in the scan call, so renaming one without the other
            // breaks the link.
            searchValues.Add("__parambankAccountId", __parambankAccountId);
            // Here ParameterValues stays empty, because this read refers to its argument through
            // searchValues and not through the parameter table.
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // The filter " BANKACC = __parambankAccountId " compares the column with the search
            // entry named in it. For example, an id matching two rows returns a table of two rows.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_BANK_ACCOUNT", " BANKACC = __parambankAccountId ", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            dsResult.Tables.Add(table0);
            if ((table0 != null))
            {
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                // recordsaffected is the number of matching rows the scan returned, computed
                // before any aggregation below.
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            // COUNT receives the whole DataSet after recordsaffected has been set, and its return
            // value is not kept here. Whatever COUNT does to the set is what the caller receives,
            // while recordsaffected still reflects the scanned row count.
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(dsResult);
            return dsResult;
        }

        /// <summary>
        /// This read declares SELECT * over CMM_MASTER_BANK_ACCOUNT, with "*" standing in for the
        /// column list in both the Columns and AliasInformation attributes.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMBankAccounts ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMBankAccounts () AS SELECT * FROM CMM_MASTER_BANK_ACCOUNT")]
        [StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
        [StoredProcedureColumns(new string[] { "*" })]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" })]

        public static System.Data.DataSet spCMBankAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before the empty collections are built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsResult = new DataSet();
            // No column is added to selectVariables, which is how this method pairs with the
            // declared "*". The GL and intercompany reads, by contrast, name their columns.
            StringCollection selectVariables = new StringCollection();
            Hashtable searchValues = new Hashtable();
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // This is an unfiltered scan without a lock over the whole bank account table.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_BANK_ACCOUNT", "", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            dsResult.Tables.Add(table0);
            if ((table0 != null))
            {
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                // recordsaffected equals the number of bank account rows the scan returned.
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            return dsResult;
        }

        /// <summary>
        /// There is one Default descriptor per inserted column, each with its type (String, Double,
        /// DateTime, Int16 or Boolean). The SQL text is too long for one attribute, so it continues
        /// in the next one, breaking in the middle of the column name BPRFORM. The two attributes
        /// must be read in order as one string.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMBankAccounts_INSERT [!String:BANKACC:Default:@BANKACC], [!String:BDESC:Default:@BDESC], [!String:BSECID:Default:@BSECID], [!Double:BRGBLNC:Default:@BRGBLNC], [!Double:BRGVBLN:Default:@BRGVBLN], [!Double:BNKBLNC:Default:@BNKBLNC], [!Double:BNKVBLN:Default:@BNKVBLN], [!Double:BPSBLNC:Default:@BPSBLNC], [!DateTime:BRECDT:Default:@BRECDT], [!Double:BRECBAL:Default:@BRECBAL], [!Int16:BATYPE:Default:@BATYPE], [!String:BNAME:Default:@BNAME], [!String:BADDR1:Default:@BADDR1], [!String:BADDR2:Default:@BADDR2], [!String:BCITY:Default:@BCITY], [!String:BSTATE:Default:@BSTATE], [!String:BZIP:Default:@BZIP], [!String:BBRANCH:Default:@BBRANCH], [!String:BMISC1:Default:@BMISC1], [!String:BCONTCT:Default:@BCONTCT], [!String:BPHONE:Default:@BPHONE], [!String:BFAX:Default:@BFAX], [!String:BEMAIL:Default:@BEMAIL], [!String:BMSCPH1:Default:@BMSCPH1], [!String:BMSCPH2:Default:@BMSCPH2], [!String:BACCT:Default:@BACCT], [!Boolean:BPRVALD:Default:@BPRVALD], [!Boolean:BRECVLD:Default:@BRECVLD], [!Boolean:BAPVALD:Default:@BAPVALD], [!Boolean:BPMVALD:Default:@BPMVALD], [!Boolean:BRMVALD:Default:@BRMVALD], [!String:BAPCSHB:Default:@BAPCSHB], [!String:BAPCSHF:Default:@BAPCSHF], [!String:BPMCSHB:Default:@BPMCSHB], [!String:BPMCSHF:Default:@BPMCSHF], [!String:BRCCASH:Default:@BRCCASH], [!String:BPRCASH:Default:@BPRCASH], [!String:BGENCSH:Default:@BGENCSH], [!Boolean:BMLTCSH:Default:@BMLTCSH], [!Int16:BAPCABF:Default:@BAPCABF], [!Int16:BPMCABF:Default:@BPMCABF], [!Double:BOPNCHK:Default:@BOPNCHK], [!Double:BOPNDEP:Default:@BOPNDEP], [!Double:BOPNWDL:Default:@BOPNWDL], [!Double:BOPNAJM:Default:@BOPNAJM], [!Double:BOPNAJP:Default:@BOPNAJP], [!Double:BOPNALL:Default:@BOPNALL], [!Double:BURCHK:Default:@BURCHK], [!Double:BURDEP:Default:@BURDEP], [!Double:BURWDL:Default:@BURWDL], [!Double:BURADJM:Default:@BURADJM], [!Double:BURADJP:Default:@BURADJP], [!Double:BURALL:Default:@BURALL], [!Double:BYTDINT:Default:@BYTDINT], [!Double:BNYINT:Default:@BNYINT], [!Double:BLYINT:Default:@BLYINT], [!String:BAPFORM:Default:@BAPFORM], [!Double:BAPMAX:Default:@BAPMAX], [!String:BPRFORM:Default:@BPRFORM], [!Double:BPRMAX:Default:@BPRMAX], [!Int16:BSASTAT:Default:@BSASTAT], [!Int16:BTRFRTY:Default:@BTRFRTY], [!String:BABN:Default:@BABN]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMBankAccounts_INSERT (@BANKACC System.String,@BDESC System.String,@BSECID System.String,@BRGBLNC System.Double,@BRGVBLN System.Double,@BNKBLNC System.Double,@BNKVBLN System.Double,@BPSBLNC System.Double,@BRECDT System.DateTime,@BRECBAL System.Double,@BATYPE System.Int16,@BNAME System.String,@BADDR1 System.String,@BADDR2 System.String,@BCITY System.String,@BSTATE System.String,@BZIP System.String,@BBRANCH System.String,@BMISC1 System.String,@BCONTCT System.String,@BPHONE System.String,@BFAX System.String,@BEMAIL System.String,@BMSCPH1 System.String,@BMSCPH2 System.String,@BACCT System.String,@BPRVALD System.Boolean,@BRECVLD System.Boolean,@BAPVALD System.Boolean,@BPMVALD System.Boolean,@BRMVALD System.Boolean,@BAPCSHB System.String,@BAPCSHF System.String,@BPMCSHB System.String,@BPMCSHF System.String,@BRCCASH System.String,@BPRCASH System.String,@BGENCSH System.String,@BMLTCSH System.Boolean,@BAPCABF System.Int16,@BPMCABF System.Int16,@BOPNCHK System.Double,@BOPNDEP System.Double,@BOPNWDL System.Double,@BOPNAJM System.Double,@BOPNAJP System.Double,@BOPNALL System.Double,@BURCHK System.Double,@BURDEP System.Double,@BURWDL System.Double,@BURADJM System.Double,@BURADJP System.Double,@BURALL System.Double,@BYTDINT System.Double,@BNYINT System.Double,@BLYINT System.Double,@BAPFORM System.String,@BAPMAX System.Double,@BPRFORM System.String,@BPRMAX System.Double,@BSASTAT System.Int16,@BTRFRTY System.Int16,@BABN System.String) AS INSERT INTO CMM_MASTER_BANK_ACCOUNT ( BANKACC, BDESC, BSECID, BRGBLNC, BRGVBLN, BNKBLNC, BNKVBLN, BPSBLNC, BRECDT, BRECBAL, BATYPE, BNAME, BADDR1, BADDR2, BCITY, BSTATE, BZIP, BBRANCH, BMISC1, BCONTCT, BPHONE, BFAX, BEMAIL, BMSCPH1, BMSCPH2, BACCT, BPRVALD, BRECVLD, BAPVALD, BPMVALD, BRMVALD, BAPCSHB, BAPCSHF, BPMCSHB, BPMCSHF, BRCCASH, BPRCASH, BGENCSH, BMLTCSH, BAPCABF, BPMCABF, BOPNCHK, BOPNDEP, BOPNWDL, BOPNAJM, BOPNAJP, BOPNALL, BURCHK, BURDEP, BURWDL, BURADJM, BURADJP, BURALL, BYTDINT, BNYINT, BLYINT, BAPFORM, BAPMAX, BPRFOR")]
        [StoredProcedureOriginalQuery("M, BPRMAX, BSASTAT, BTRFRTY, BABN) VALUES( @BANKACC, @BDESC, @BSECID, @BRGBLNC, @BRGVBLN, @BNKBLNC, @BNKVBLN, @BPSBLNC, @BRECDT, @BRECBAL, @BATYPE, @BNAME, @BADDR1, @BADDR2, @BCITY, @BSTATE, @BZIP, @BBRANCH, @BMISC1, @BCONTCT, @BPHONE, @BFAX, @BEMAIL, @BMSCPH1, @BMSCPH2, @BACCT, @BPRVALD, @BRECVLD, @BAPVALD, @BPMVALD, @BRMVALD, @BAPCSHB, @BAPCSHF, @BPMCSHB, @BPMCSHF, @BRCCASH, @BPRCASH, @BGENCSH, @BMLTCSH, @BAPCABF, @BPMCABF, @BOPNCHK, @BOPNDEP, @BOPNWDL, @BOPNAJM, @BOPNAJP, @BOPNALL, @BURCHK, @BURDEP, @BURWDL, @BURADJM, @BURADJP, @BURALL, @BYTDINT, @BNYINT, @BLYINT, @BAPFORM, @BAPMAX, @BPRFORM, @BPRMAX, @BSASTAT, @BTRFRTY, @BABN)")]
        [StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_BANK_ACCOUNT" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" })]

        public static System.Data.DataTable spCMBankAccounts_INSERT(string __paramBANKACC, string __paramBDESC, string __paramBSECID, double __paramBRGBLNC, double __paramBRGVBLN, double __paramBNKBLNC, double __paramBNKVBLN, double __paramBPSBLNC, object __paramBRECDT, double __paramBRECBAL, short __paramBATYPE, string __paramBNAME, string __paramBADDR1, string __paramBADDR2, string __paramBCITY, string __paramBSTATE, string __paramBZIP, string __paramBBRANCH, string __paramBMISC1, string __paramBCONTCT, string __paramBPHONE, string __paramBFAX, string __paramBEMAIL, string __paramBMSCPH1, string __paramBMSCPH2, string __paramBACCT, bool __paramBPRVALD, bool __paramBRECVLD, bool __paramBAPVALD, bool __paramBPMVALD, bool __paramBRMVALD, string __paramBAPCSHB, string __paramBAPCSHF, string __paramBPMCSHB, string __paramBPMCSHF, string __paramBRCCASH, string __paramBPRCASH, string __paramBGENCSH, bool __paramBMLTCSH, short __paramBAPCABF, short __paramBPMCABF, double __paramBOPNCHK, double __paramBOPNDEP, double __paramBOPNWDL, double __paramBOPNAJM, double __paramBOPNAJP, double __paramBOPNALL, double __paramBURCHK, double __paramBURDEP, double __paramBURWDL, double __paramBURADJM, double __paramBURADJP, double __paramBURALL, double __paramBYTDINT, double __paramBNYINT, double __paramBLYINT, string __paramBAPFORM, double __paramBAPMAX, string __paramBPRFORM, double __paramBPRMAX, short __paramBSASTAT, short __paramBTRFRTY, string __paramBABN, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before any of the column values are copied.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            // This table maps each inserted column name to its value. Hashtable keeps no order, so
            // the order of the Add calls carries no meaning. Adding the same key twice would throw
            // ArgumentException.
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            speciferdValues.Add("BANKACC", __paramBANKACC);
            speciferdValues.Add("BDESC", __paramBDESC);
            speciferdValues.Add("BSECID", __paramBSECID);
            // Casting a double argument to double changes nothing. The value is simply boxed as
            // Double, which agrees with the Double descriptor for BRGBLNC.
            speciferdValues.Add("BRGBLNC", ((double)(__paramBRGBLNC)));
            speciferdValues.Add("BRGVBLN", ((double)(__paramBRGVBLN)));
            speciferdValues.Add("BNKBLNC", ((double)(__paramBNKBLNC)));
            speciferdValues.Add("BNKVBLN", ((double)(__paramBNKVBLN)));
            speciferdValues.Add("BPSBLNC", ((double)(__paramBPSBLNC)));
            // BRECDT is the only object-typed argument of the insert. It gets the same conversion
            // as the other dates: null and DBNull pass through, a DateTime is kept as is, and
            // other values are parsed by Convert.ToDateTime, which throws on text it cannot read.
            speciferdValues.Add("BRECDT", ((__paramBRECDT != null) 
                        && !(__paramBRECDT is System.DBNull) 
                        && (__paramBRECDT.GetType() != System.Convert.ToDateTime(__paramBRECDT).GetType())) 
                        ? System.Convert.ToDateTime(__paramBRECDT) 
                        : __paramBRECDT);
            // The balances are boxed as Double, matching their Double descriptors.
            speciferdValues.Add("BRECBAL", ((double)(__paramBRECBAL)));
            // The short cast keeps BATYPE boxed as Int16, the type its descriptor names.
            speciferdValues.Add("BATYPE", ((short)(__paramBATYPE)));
            // The string columns that follow are stored as given, so a null argument is stored as
            // null in the table.
            speciferdValues.Add("BNAME", __paramBNAME);
            speciferdValues.Add("BADDR1", __paramBADDR1);
            speciferdValues.Add("BADDR2", __paramBADDR2);
            speciferdValues.Add("BCITY", __paramBCITY);
            speciferdValues.Add("BSTATE", __paramBSTATE);
            speciferdValues.Add("BZIP", __paramBZIP);
            speciferdValues.Add("BBRANCH", __paramBBRANCH);
            speciferdValues.Add("BMISC1", __paramBMISC1);
            speciferdValues.Add("BCONTCT", __paramBCONTCT);
            speciferdValues.Add("BPHONE", __paramBPHONE);
            speciferdValues.Add("BFAX", __paramBFAX);
            speciferdValues.Add("BEMAIL", __paramBEMAIL);
            speciferdValues.Add("BMSCPH1", __paramBMSCPH1);
            speciferdValues.Add("BMSCPH2", __paramBMSCPH2);
            speciferdValues.Add("BACCT", __paramBACCT);
            // The flag columns are stored as boxed Boolean values, matching their Boolean
            // descriptors.
            speciferdValues.Add("BPRVALD", __paramBPRVALD);
            speciferdValues.Add("BRECVLD", __paramBRECVLD);
            speciferdValues.Add("BAPVALD", __paramBAPVALD);
            speciferdValues.Add("BPMVALD", __paramBPMVALD);
            speciferdValues.Add("BRMVALD", __paramBRMVALD);
            speciferdValues.Add("BAPCSHB", __paramBAPCSHB);
            speciferdValues.Add("BAPCSHF", __paramBAPCSHF);
            speciferdValues.Add("BPMCSHB", __paramBPMCSHB);
            speciferdValues.Add("BPMCSHF", __paramBPMCSHF);
            speciferdValues.Add("BRCCASH", __paramBRCCASH);
            speciferdValues.Add("BPRCASH", __paramBPRCASH);
            speciferdValues.Add("BGENCSH", __paramBGENCSH);
            speciferdValues.Add("BMLTCSH", __paramBMLTCSH);
            // BAPCABF and BPMCABF are short arguments, so they are boxed as Int16 even without a
            // cast.
            speciferdValues.Add("BAPCABF", __paramBAPCABF);
            speciferdValues.Add("BPMCABF", __paramBPMCABF);
            // The opening, unreconciled and interest amounts that follow are boxed as Double,
            // matching their Double descriptors.
            speciferdValues.Add("BOPNCHK", ((double)(__paramBOPNCHK)));
            speciferdValues.Add("BOPNDEP", ((double)(__paramBOPNDEP)));
            speciferdValues.Add("BOPNWDL", ((double)(__paramBOPNWDL)));
            speciferdValues.Add("BOPNAJM", ((double)(__paramBOPNAJM)));
            speciferdValues.Add("BOPNAJP", ((double)(__paramBOPNAJP)));
            speciferdValues.Add("BOPNALL", ((double)(__paramBOPNALL)));
            speciferdValues.Add("BURCHK", ((double)(__paramBURCHK)));
            speciferdValues.Add("BURDEP", ((double)(__paramBURDEP)));
            speciferdValues.Add("BURWDL", ((double)(__paramBURWDL)));
            speciferdValues.Add("BURADJM", ((double)(__paramBURADJM)));
            speciferdValues.Add("BURADJP", ((double)(__paramBURADJP)));
            speciferdValues.Add("BURALL", ((double)(__paramBURALL)));
            speciferdValues.Add("BYTDINT", ((double)(__paramBYTDINT)));
            speciferdValues.Add("BNYINT", ((double)(__paramBNYINT)));
            speciferdValues.Add("BLYINT", ((double)(__paramBLYINT)));
            // The form columns are strings stored as given, while the paired maximum amounts are
            // doubles.
            speciferdValues.Add("BAPFORM", __paramBAPFORM);
            speciferdValues.Add("BAPMAX", ((double)(__paramBAPMAX)));
            speciferdValues.Add("BPRFORM", __paramBPRFORM);
            speciferdValues.Add("BPRMAX", ((double)(__paramBPRMAX)));
            // BSASTAT and BTRFRTY are short arguments, so they are boxed as Int16 without a cast;
            // the update method below casts the same columns explicitly, with the same result.
            speciferdValues.Add("BSASTAT", __paramBSASTAT);
            speciferdValues.Add("BTRFRTY", __paramBTRFRTY);
            speciferdValues.Add("BABN", __paramBABN);
            // The raw arguments are kept under "__param" names. The insert has an empty filter, so
            // no text refers to these names during this call.
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            ParameterValues.Add("__paramBANKACC", __paramBANKACC);
            ParameterValues.Add("__paramBDESC", __paramBDESC);
            ParameterValues.Add("__paramBSECID", __paramBSECID);
            ParameterValues.Add("__paramBRGBLNC", __paramBRGBLNC);
            ParameterValues.Add("__paramBRGVBLN", __paramBRGVBLN);
            ParameterValues.Add("__paramBNKBLNC", __paramBNKBLNC);
            ParameterValues.Add("__paramBNKVBLN", __paramBNKVBLN);
            ParameterValues.Add("__paramBPSBLNC", __paramBPSBLNC);
            // BRECDT is kept here exactly as passed, before any conversion. A string date stays a
            // string in this table even though it is a DateTime in speciferdValues.
            ParameterValues.Add("__paramBRECDT", __paramBRECDT);
            ParameterValues.Add("__paramBRECBAL", __paramBRECBAL);
            ParameterValues.Add("__paramBATYPE", __paramBATYPE);
            ParameterValues.Add("__paramBNAME", __paramBNAME);
            ParameterValues.Add("__paramBADDR1", __paramBADDR1);
            ParameterValues.Add("__paramBADDR2", __paramBADDR2);
            ParameterValues.Add("__paramBCITY", __paramBCITY);
            ParameterValues.Add("__paramBSTATE", __paramBSTATE);
            ParameterValues.Add("__paramBZIP", __paramBZIP);
            ParameterValues.Add("__paramBBRANCH", __paramBBRANCH);
            ParameterValues.Add("__paramBMISC1", __paramBMISC1);
            ParameterValues.Add("__paramBCONTCT", __paramBCONTCT);
            ParameterValues.Add("__paramBPHONE", __paramBPHONE);
            ParameterValues.Add("__paramBFAX", __paramBFAX);
            ParameterValues.Add("__paramBEMAIL", __paramBEMAIL);
            ParameterValues.Add("__paramBMSCPH1", __paramBMSCPH1);
            ParameterValues.Add("__paramBMSCPH2", __paramBMSCPH2);
            ParameterValues.Add("__paramBACCT", __paramBACCT);
            ParameterValues.Add("__paramBPRVALD", __paramBPRVALD);
            ParameterValues.Add("__paramBRECVLD", __paramBRECVLD);
            ParameterValues.Add("__paramBAPVALD", __paramBAPVALD);
            ParameterValues.Add("__paramBPMVALD", __paramBPMVALD);
            ParameterValues.Add("__paramBRMVALD", __paramBRMVALD);
            ParameterValues.Add("__paramBAPCSHB", __paramBAPCSHB);
            ParameterValues.Add("__paramBAPCSHF", __paramBAPCSHF);
            ParameterValues.Add("__paramBPMCSHB", __paramBPMCSHB);
            ParameterValues.Add("__paramBPMCSHF", __paramBPMCSHF);
            ParameterValues.Add("__paramBRCCASH", __paramBRCCASH);
            ParameterValues.Add("__paramBPRCASH", __paramBPRCASH);
            ParameterValues.Add("__paramBGENCSH", __paramBGENCSH);
            ParameterValues.Add("__paramBMLTCSH", __paramBMLTCSH);
            ParameterValues.Add("__paramBAPCABF", __paramBAPCABF);
            ParameterValues.Add("__paramBPMCABF", __paramBPMCABF);
            ParameterValues.Add("__paramBOPNCHK", __paramBOPNCHK);
            ParameterValues.Add("__paramBOPNDEP", __paramBOPNDEP);
            ParameterValues.Add("__paramBOPNWDL", __paramBOPNWDL);
            ParameterValues.Add("__paramBOPNAJM", __paramBOPNAJM);
            ParameterValues.Add("__paramBOPNAJP", __paramBOPNAJP);
            ParameterValues.Add("__paramBOPNALL", __paramBOPNALL);
            ParameterValues.Add("__paramBURCHK", __paramBURCHK);
            ParameterValues.Add("__paramBURDEP", __paramBURDEP);
            ParameterValues.Add("__paramBURWDL", __paramBURWDL);
            ParameterValues.Add("__paramBURADJM", __paramBURADJM);
            ParameterValues.Add("__paramBURADJP", __paramBURADJP);
            ParameterValues.Add("__paramBURALL", __paramBURALL);
            ParameterValues.Add("__paramBYTDINT", __paramBYTDINT);
            ParameterValues.Add("__paramBNYINT", __paramBNYINT);
            ParameterValues.Add("__paramBLYINT", __paramBLYINT);
            ParameterValues.Add("__paramBAPFORM", __paramBAPFORM);
            ParameterValues.Add("__paramBAPMAX", __paramBAPMAX);
            ParameterValues.Add("__paramBPRFORM", __paramBPRFORM);
            ParameterValues.Add("__paramBPRMAX", __paramBPRMAX);
            ParameterValues.Add("__paramBSASTAT", __paramBSASTAT);
            ParameterValues.Add("__paramBTRFRTY", __paramBTRFRTY);
            ParameterValues.Add("__paramBABN", __paramBABN);
            DataTable dbresult = new System.Data.DataTable();
            // The call is QueryTypeInsertRow with an empty filter, adding one row built from
            // speciferdValues. The bridge reports the affected count through recordsaffected.
            dbconnection.ExecuteNonQuery("CMM_MASTER_BANK_ACCOUNT", "", ParameterValues, speciferdValues, QueryType.QueryTypeInsertRow, dbresult,out recordsaffected);
            // The result table is returned only if the bridge gave it columns; otherwise the
            // caller gets null.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each column appears twice: with version Default for the new value and with version
        /// Original for the value as it was first read. The SQL text spans four attributes that
        /// break mid-word, and they must be read in order. Its WHERE clause compares every column
        /// with its Original value.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMBankAccounts_UPDATE [!String:BANKACC:Default:@BANKACC], [!String:BANKACC:Original:@Original_BANKACC], [!String:BDESC:Default:@BDESC], [!String:BDESC:Original:@Original_BDESC], [!String:BSECID:Default:@BSECID], [!String:BSECID:Original:@Original_BSECID], [!Double:BRGBLNC:Default:@BRGBLNC], [!Double:BRGBLNC:Original:@Original_BRGBLNC], [!Double:BRGVBLN:Default:@BRGVBLN], [!Double:BRGVBLN:Original:@Original_BRGVBLN], [!Double:BNKBLNC:Default:@BNKBLNC], [!Double:BNKBLNC:Original:@Original_BNKBLNC], [!Double:BNKVBLN:Default:@BNKVBLN], [!Double:BNKVBLN:Original:@Original_BNKVBLN], [!Double:BPSBLNC:Default:@BPSBLNC], [!Double:BPSBLNC:Original:@Original_BPSBLNC], [!DateTime:BRECDT:Default:@BRECDT], [!DateTime:BRECDT:Original:@Original_BRECDT], [!Double:BRECBAL:Default:@BRECBAL], [!Double:BRECBAL:Original:@Original_BRECBAL], [!Int16:BATYPE:Default:@BATYPE], [!Int16:BATYPE:Original:@Original_BATYPE], [!String:BNAME:Default:@BNAME], [!String:BNAME:Original:@Original_BNAME], [!String:BADDR1:Default:@BADDR1], [!String:BADDR1:Original:@Original_BADDR1], [!String:BADDR2:Default:@BADDR2], [!String:BADDR2:Original:@Original_BADDR2], [!String:BCITY:Default:@BCITY], [!String:BCITY:Original:@Original_BCITY], [!String:BSTATE:Default:@BSTATE], [!String:BSTATE:Original:@Original_BSTATE], [!String:BZIP:Default:@BZIP], [!String:BZIP:Original:@Original_BZIP], [!String:BBRANCH:Default:@BBRANCH], [!String:BBRANCH:Original:@Original_BBRANCH], [!String:BMISC1:Default:@BMISC1], [!String:BMISC1:Original:@Original_BMISC1], [!String:BCONTCT:Default:@BCONTCT], [!String:BCONTCT:Original:@Original_BCONTCT], [!String:BPHONE:Default:@BPHONE], [!String:BPHONE:Original:@Original_BPHONE], [!String:BFAX:Default:@BFAX], [!String:BFAX:Original:@Original_BFAX], [!String:BEMAIL:Default:@BEMAIL], [!String:BEMAIL:Original:@Original_BEMAIL], [!String:BMSCPH1:Default:@BMSCPH1], [!String:BMSCPH1:Original:@Original_BMSCPH1], [!String:BMSCPH2:Default:@BMSCPH2], [!String:BMSCPH2:Original:@Original_BMSCPH2], [!String:BACCT:Default:@BACCT], [!String:BACCT:Original:@Original_BACCT], [!Boolean:BPRVALD:Default:@BPRVALD], [!Boolean:BPRVALD:Original:@Original_BPRVALD], [!Boolean:BRECVLD:Default:@BRECVLD], [!Boolean:BRECVLD:Original:@Original_BRECVLD], [!Boolean:BAPVALD:Default:@BAPVALD], [!Boolean:BAPVALD:Original:@Original_BAPVALD], [!Boolean:BPMVALD:Default:@BPMVALD], [!Boolean:BPMVALD:Original:@Original_BPMVALD], [!Boolean:BRMVALD:Default:@BRMVALD], [!Boolean:BRMVALD:Original:@Original_BRMVALD], [!String:BAPCSHB:Default:@BAPCSHB], [!String:BAPCSHB:Original:@Original_BAPCSHB], [!String:BAPCSHF:Default:@BAPCSHF], [!String:BAPCSHF:Original:@Original_BAPCSHF], [!String:BPMCSHB:Default:@BPMCSHB], [!String:BPMCSHB:Original:@Original_BPMCSHB], [!String:BPMCSHF:Default:@BPMCSHF], [!String:BPMCSHF:Original:@Original_BPMCSHF], [!String:BRCCASH:Default:@BRCCASH], [!String:BRCCASH:Original:@Original_BRCCASH], [!String:BPRCASH:Default:@BPRCASH], [!String:BPRCASH:Original:@Original_BPRCASH], [!String:BGENCSH:Default:@BGENCSH], [!String:BGENCSH:Original:@Original_BGENCSH], [!Boolean:BMLTCSH:Default:@BMLTCSH], [!Boolean:BMLTCSH:Original:@Original_BMLTCSH], [!Int16:BAPCABF:Default:@BAPCABF], [!Int16:BAPCABF:Original:@Original_BAPCABF], [!Int16:BPMCABF:Default:@BPMCABF], [!Int16:BPMCABF:Original:@Original_BPMCABF], [!Double:BOPNCHK:Default:@BOPNCHK], [!Double:BOPNCHK:Original:@Original_BOPNCHK], [!Double:BOPNDEP:Default:@BOPNDEP], [!Double:BOPNDEP:Original:@Original_BOPNDEP], [!Double:BOPNWDL:Default:@BOPNWDL], [!Double:BOPNWDL:Original:@Original_BOPNWDL], [!Double:BOPNAJM:Default:@BOPNAJM], [!Double:BOPNAJM:Original:@Original_BOPNAJM], [!Double:BOPNAJP:Default:@BOPNAJP], [!Double:BOPNAJP:Original:@Original_BOPNAJP], [!Double:BOPNALL:Default:@BOPNALL], [!Double:BOPNALL:Original:@Original_BOPNALL], [!Double:BURCHK:Default:@BURCHK], [!Double:BURCHK:Original:@Original_BURCHK], [!Double:BURDEP:Default:@BURDEP], [!Double:BURDEP:Original:@Original_BURDEP], [!Double:BURWDL:Default:@BURWDL], [!Double:BURWDL:Original:@Original_BURWDL], [!Double:BURADJM:Default:@BURADJM], [!Double:BURADJM:Original:@Original_BURADJM], [!Double:BURADJP:Default:@BURADJP], [!Double:BURADJP:Original:@Original_BURADJP], [!Double:BURALL:Default:@BURALL], [!Double:BURALL:Original:@Original_BURALL], [!Double:BYTDINT:Default:@BYTDINT], [!Double:BYTDINT:Original:@Original_BYTDINT], [!Double:BNYINT:Default:@BNYINT], [!Double:BNYINT:Original:@Original_BNYINT], [!Double:BLYINT:Default:@BLYINT], [!Double:BLYINT:Original:@Original_BLYINT], [!String:BAPFORM:Default:@BAPFORM], [!String:BAPFORM:Original:@Original_BAPFORM], [!Double:BAPMAX:Default:@BAPMAX], [!Double:BAPMAX:Original:@Original_BAPMAX], [!String:BPRFORM:Default:@BPRFORM], [!String:BPRFORM:Original:@Original_BPRFORM], [!Double:BPRMAX:Default:@BPRMAX], [!Double:BPRMAX:Original:@Original_BPRMAX], [!Int16:BSASTAT:Default:@BSASTAT], [!Int16:BSASTAT:Original:@Original_BSASTAT], [!Int16:BTRFRTY:Default:@BTRFRTY], [!Int16:BTRFRTY:Original:@Original_BTRFRTY], [!String:BABN:Default:@BABN], [!String:BABN:Original:@Original_BABN]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMBankAccounts_UPDATE (@BANKACC System.String, @Original_BANKACC System.String, @BDESC System.String, @Original_BDESC System.String, @BSECID System.String, @Original_BSECID System.String, @BRGBLNC System.Double, @Original_BRGBLNC System.Double, @BRGVBLN System.Double, @Original_BRGVBLN System.Double, @BNKBLNC System.Double, @Original_BNKBLNC System.Double, @BNKVBLN System.Double, @Original_BNKVBLN System.Double, @BPSBLNC System.Double, @Original_BPSBLNC System.Double, @BRECDT System.DateTime, @Original_BRECDT System.DateTime, @BRECBAL System.Double, @Original_BRECBAL System.Double, @BATYPE System.Int16, @Original_BATYPE System.Int16, @BNAME System.String, @Original_BNAME System.String, @BADDR1 System.String, @Original_BADDR1 System.String, @BADDR2 System.String, @Original_BADDR2 System.String, @BCITY System.String, @Original_BCITY System.String, @BSTATE System.String, @Original_BSTATE System.String, @BZIP System.String, @Original_BZIP System.String, @BBRANCH System.String, @Original_BBRANCH System.String, @BMISC1 System.String, @Original_BMISC1 System.String, @BCONTCT System.String, @Original_BCONTCT System.String, @BPHONE System.String, @Original_BPHONE System.String, @BFAX System.String, @Original_BFAX System.String, @BEMAIL System.String, @Original_BEMAIL System.String, @BMSCPH1 System.String, @Original_BMSCPH1 System.String, @BMSCPH2 System.String, @Original_BMSCPH2 System.String, @BACCT System.String, @Original_BACCT System.String, @BPRVALD System.Boolean, @Original_BPRVALD System.Boolean, @BRECVLD System.Boolean, @Original_BRECVLD System.Boolean, @BAPVALD System.Boolean, @Original_BAPVALD System.Boolean, @BPMVALD System.Boolean, @Original_BPMVALD System.Boolean, @BRMVALD System.Boolean, @Original_BRMVALD System.Boolean, @BAPCSHB System.String, @Original_BAPCSHB System.String, @BAPCSHF System.String, @Original_BAPCSHF System.String, @BPMCSHB System.String, @Original_BPMCSHB System.String, @BPMCSHF System.String, @Original_BPMCSHF System.Strin")]
        [StoredProcedureOriginalQuery("g, @BRCCASH System.String, @Original_BRCCASH System.String, @BPRCASH System.String, @Original_BPRCASH System.String, @BGENCSH System.String, @Original_BGENCSH System.String, @BMLTCSH System.Boolean, @Original_BMLTCSH System.Boolean, @BAPCABF System.Int16, @Original_BAPCABF System.Int16, @BPMCABF System.Int16, @Original_BPMCABF System.Int16, @BOPNCHK System.Double, @Original_BOPNCHK System.Double, @BOPNDEP System.Double, @Original_BOPNDEP System.Double, @BOPNWDL System.Double, @Original_BOPNWDL System.Double, @BOPNAJM System.Double, @Original_BOPNAJM System.Double, @BOPNAJP System.Double, @Original_BOPNAJP System.Double, @BOPNALL System.Double, @Original_BOPNALL System.Double, @BURCHK System.Double, @Original_BURCHK System.Double, @BURDEP System.Double, @Original_BURDEP System.Double, @BURWDL System.Double, @Original_BURWDL System.Double, @BURADJM System.Double, @Original_BURADJM System.Double, @BURADJP System.Double, @Original_BURADJP System.Double, @BURALL System.Double, @Original_BURALL System.Double, @BYTDINT System.Double, @Original_BYTDINT System.Double, @BNYINT System.Double, @Original_BNYINT System.Double, @BLYINT System.Double, @Original_BLYINT System.Double, @BAPFORM System.String, @Original_BAPFORM System.String, @BAPMAX System.Double, @Original_BAPMAX System.Double, @BPRFORM System.String, @Original_BPRFORM System.String, @BPRMAX System.Double, @Original_BPRMAX System.Double, @BSASTAT System.Int16, @Original_BSASTAT System.Int16, @BTRFRTY System.Int16, @Original_BTRFRTY System.Int16, @BABN System.String, @Original_BABN System.String) AS UPDATE CMM_MASTER_BANK_ACCOUNT SET  BDESC=@BDESC, BSECID=@BSECID, BRGBLNC=@BRGBLNC, BRGVBLN=@BRGVBLN, BNKBLNC=@BNKBLNC, BNKVBLN=@BNKVBLN, BPSBLNC=@BPSBLNC, BRECDT=@BRECDT, BRECBAL=@BRECBAL, BATYPE=@BATYPE, BNAME=@BNAME, BADDR1=@BADDR1, BADDR2=@BADDR2, BCITY=@BCITY, BSTATE=@BSTATE, BZIP=@BZIP, BBRANCH=@BBRANCH, BMISC1=@BMISC1, BCONTCT=@BCONTCT, BPHONE=@BPHONE, BFAX=@BFAX, BEMAIL=@BEMAIL, BMSCPH1=@BMSCPH1, BMSCPH2=@BMSCPH2, ")]
        [StoredProcedureOriginalQuery("BACCT=@BACCT, BPRVALD=@BPRVALD, BRECVLD=@BRECVLD, BAPVALD=@BAPVALD, BPMVALD=@BPMVALD, BRMVALD=@BRMVALD, BAPCSHB=@BAPCSHB, BAPCSHF=@BAPCSHF, BPMCSHB=@BPMCSHB, BPMCSHF=@BPMCSHF, BRCCASH=@BRCCASH, BPRCASH=@BPRCASH, BGENCSH=@BGENCSH, BMLTCSH=@BMLTCSH, BAPCABF=@BAPCABF, BPMCABF=@BPMCABF, BOPNCHK=@BOPNCHK, BOPNDEP=@BOPNDEP, BOPNWDL=@BOPNWDL, BOPNAJM=@BOPNAJM, BOPNAJP=@BOPNAJP, BOPNALL=@BOPNALL, BURCHK=@BURCHK, BURDEP=@BURDEP, BURWDL=@BURWDL, BURADJM=@BURADJM, BURADJP=@BURADJP, BURALL=@BURALL, BYTDINT=@BYTDINT, BNYINT=@BNYINT, BLYINT=@BLYINT, BAPFORM=@BAPFORM, BAPMAX=@BAPMAX, BPRFORM=@BPRFORM, BPRMAX=@BPRMAX, BSASTAT=@BSASTAT, BTRFRTY=@BTRFRTY, BABN=@BABN WHERE   BANKACC=@Original_BANKACC and BDESC=@Original_BDESC and BSECID=@Original_BSECID and BRGBLNC=@Original_BRGBLNC and BRGVBLN=@Original_BRGVBLN and BNKBLNC=@Original_BNKBLNC and BNKVBLN=@Original_BNKVBLN and BPSBLNC=@Original_BPSBLNC and BRECDT=@Original_BRECDT and BRECBAL=@Original_BRECBAL and BATYPE=@Original_BATYPE and BNAME=@Original_BNAME and BADDR1=@Original_BADDR1 and BADDR2=@Original_BADDR2 and BCITY=@Original_BCITY and BSTATE=@Original_BSTATE and BZIP=@Original_BZIP and BBRANCH=@Original_BBRANCH and BMISC1=@Original_BMISC1 and BCONTCT=@Original_BCONTCT and BPHONE=@Original_BPHONE and BFAX=@Original_BFAX and BEMAIL=@Original_BEMAIL and BMSCPH1=@Original_BMSCPH1 and BMSCPH2=@Original_BMSCPH2 and BACCT=@Original_BACCT and BPRVALD=@Original_BPRVALD and BRECVLD=@Original_BRECVLD and BAPVALD=@Original_BAPVALD and BPMVALD=@Original_BPMVALD and BRMVALD=@Original_BRMVALD and BAPCSHB=@Original_BAPCSHB and BAPCSHF=@Original_BAPCSHF and BPMCSHB=@Original_BPMCSHB and BPMCSHF=@Original_BPMCSHF and BRCCASH=@Original_BRCCASH and BPRCASH=@Original_BPRCASH and BGENCSH=@Original_BGENCSH and BMLTCSH=@Original_BMLTCSH and BAPCABF=@Original_BAPCABF and BPMCABF=@Original_BPMCABF and BOPNCHK=@Original_BOPNCHK and BOPNDEP=@Original_BOPNDEP and BOPNWDL=@Original_BOPNWDL and BOPNAJM=@Original_BOPNAJM and BOPNAJP=@Original_BOPNAJP and B")]
        [StoredProcedureOriginalQuery("OPNALL=@Original_BOPNALL and BURCHK=@Original_BURCHK and BURDEP=@Original_BURDEP and BURWDL=@Original_BURWDL and BURADJM=@Original_BURADJM and BURADJP=@Original_BURADJP and BURALL=@Original_BURALL and BYTDINT=@Original_BYTDINT and BNYINT=@Original_BNYINT and BLYINT=@Original_BLYINT and BAPFORM=@Original_BAPFORM and BAPMAX=@Original_BAPMAX and BPRFORM=@Original_BPRFORM and BPRMAX=@Original_BPRMAX and BSASTAT=@Original_BSASTAT and BTRFRTY=@Original_BTRFRTY and BABN=@Original_BABN")]
        [StoredProcedureTableName("CMM_MASTER_BANK_ACCOUNT")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_BANK_ACCOUNT" }, new string[] { "CMM_MASTER_BANK_ACCOUNT" })]

        public static System.Data.DataTable spCMBankAccounts_UPDATE(string __paramBANKACC, string __paramOriginal_BANKACC, string __paramBDESC, string __paramOriginal_BDESC, string __paramBSECID, string __paramOriginal_BSECID, double __paramBRGBLNC, double __paramOriginal_BRGBLNC, double __paramBRGVBLN, double __paramOriginal_BRGVBLN, double __paramBNKBLNC, double __paramOriginal_BNKBLNC, double __paramBNKVBLN, double __paramOriginal_BNKVBLN, double __paramBPSBLNC, double __paramOriginal_BPSBLNC, object __paramBRECDT, object __paramOriginal_BRECDT, double __paramBRECBAL, double __paramOriginal_BRECBAL, short __paramBATYPE, short __paramOriginal_BATYPE, string __paramBNAME, string __paramOriginal_BNAME, string __paramBADDR1, string __paramOriginal_BADDR1, string __paramBADDR2, string __paramOriginal_BADDR2, string __paramBCITY, string __paramOriginal_BCITY, string __paramBSTATE, string __paramOriginal_BSTATE, string __paramBZIP, string __paramOriginal_BZIP, string __paramBBRANCH, string __paramOriginal_BBRANCH, string __paramBMISC1, string __paramOriginal_BMISC1, string __paramBCONTCT, string __paramOriginal_BCONTCT, string __paramBPHONE, string __paramOriginal_BPHONE, string __paramBFAX, string __paramOriginal_BFAX, string __paramBEMAIL, string __paramOriginal_BEMAIL, string __paramBMSCPH1, string __paramOriginal_BMSCPH1, string __paramBMSCPH2, string __paramOriginal_BMSCPH2, string __paramBACCT, string __paramOriginal_BACCT, bool __paramBPRVALD, bool __paramOriginal_BPRVALD, bool __paramBRECVLD, bool __paramOriginal_BRECVLD, bool __paramBAPVALD, bool __paramOriginal_BAPVALD, bool __paramBPMVALD, bool __paramOriginal_BPMVALD, bool __paramBRMVALD, bool __paramOriginal_BRMVALD, string __paramBAPCSHB, string __paramOriginal_BAPCSHB, string __paramBAPCSHF, string __paramOriginal_BAPCSHF, string __paramBPMCSHB, string __paramOriginal_BPMCSHB, string __paramBPMCSHF, string __paramOriginal_BPMCSHF, string __paramBRCCASH, string __paramOriginal_BRCCASH, string __paramBPRCASH, string __paramOriginal_BPRCASH, string __paramBGENCSH, string __paramOriginal_BGENCSH, bool __paramBMLTCSH, bool __paramOriginal_BMLTCSH, short __paramBAPCABF, short __paramOriginal_BAPCABF, short __paramBPMCABF, short __paramOriginal_BPMCABF, double __paramBOPNCHK, double __paramOriginal_BOPNCHK, double __paramBOPNDEP, double __paramOriginal_BOPNDEP, double __paramBOPNWDL, double __paramOriginal_BOPNWDL, double __paramBOPNAJM, double __paramOriginal_BOPNAJM, double __paramBOPNAJP, double __paramOriginal_BOPNAJP, double __paramBOPNALL, double __paramOriginal_BOPNALL, double __paramBURCHK, double __paramOriginal_BURCHK, double __paramBURDEP, double __paramOriginal_BURDEP, double __paramBURWDL, double __paramOriginal_BURWDL, double __paramBURADJM, double __paramOriginal_BURADJM, double __paramBURADJP, double __paramOriginal_BURADJP, double __paramBURALL, double __paramOriginal_BURALL, double __paramBYTDINT, double __paramOriginal_BYTDINT, double __paramBNYINT, double __paramOriginal_BNYINT, double __paramBLYINT, double __paramOriginal_BLYINT, string __paramBAPFORM, string __paramOriginal_BAPFORM, double __paramBAPMAX, double __paramOriginal_BAPMAX, string __paramBPRFORM, string __paramOriginal_BPRFORM, double __paramBPRMAX, double __paramOriginal_BPRMAX, short __paramBSASTAT, short __paramOriginal_BSASTAT, short __paramBTRFRTY, short __paramOriginal_BTRFRTY, string __paramBABN, string __paramOriginal_BABN, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before either the new or the Original values are collected.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            // The set of new values begins at BDESC. BANKACC is not in the SET list of the
            // declared query, so this call never rewrites the account id. The row is located
            // through __paramOriginal_BANKACC in the filter instead.
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            speciferdValues.Add("BDESC", __paramBDESC);
            speciferdValues.Add("BSECID", __paramBSECID);
            // The new balances are boxed as Double, matching their Double descriptors.
            speciferdValues.Add("BRGBLNC", ((double)(__paramBRGBLNC)));
            speciferdValues.Add("BRGVBLN", ((double)(__paramBRGVBLN)));
            speciferdValues.Add("BNKBLNC", ((double)(__paramBNKBLNC)));
            speciferdValues.Add("BNKVBLN", ((double)(__paramBNKVBLN)));
            speciferdValues.Add("BPSBLNC", ((double)(__paramBPSBLNC)));
            // Only the new BRECDT is converted, using the same rule as the other date arguments:
            // null and DBNull pass through, a DateTime is kept, and other values are parsed.
            // Original_BRECDT is not converted.
            speciferdValues.Add("BRECDT", ((__paramBRECDT != null) 
                        && !(__paramBRECDT is System.DBNull) 
                        && (__paramBRECDT.GetType() != System.Convert.ToDateTime(__paramBRECDT).GetType())) 
                        ? System.Convert.ToDateTime(__paramBRECDT) 
                        : __paramBRECDT);
            speciferdValues.Add("BRECBAL", ((double)(__paramBRECBAL)));
            // The short casts here and on BSASTAT and BTRFRTY keep the values boxed as Int16,
            // matching their descriptors.
            speciferdValues.Add("BATYPE", ((short)(__paramBATYPE)));
            speciferdValues.Add("BNAME", __paramBNAME);
            speciferdValues.Add("BADDR1", __paramBADDR1);
            speciferdValues.Add("BADDR2", __paramBADDR2);
            speciferdValues.Add("BCITY", __paramBCITY);
            speciferdValues.Add("BSTATE", __paramBSTATE);
            speciferdValues.Add("BZIP", __paramBZIP);
            speciferdValues.Add("BBRANCH", __paramBBRANCH);
            speciferdValues.Add("BMISC1", __paramBMISC1);
            speciferdValues.Add("BCONTCT", __paramBCONTCT);
            speciferdValues.Add("BPHONE", __paramBPHONE);
            speciferdValues.Add("BFAX", __paramBFAX);
            speciferdValues.Add("BEMAIL", __paramBEMAIL);
            speciferdValues.Add("BMSCPH1", __paramBMSCPH1);
            speciferdValues.Add("BMSCPH2", __paramBMSCPH2);
            speciferdValues.Add("BACCT", __paramBACCT);
            // The flag columns are stored as boxed Boolean values, matching their Boolean
            // descriptors.
            speciferdValues.Add("BPRVALD", __paramBPRVALD);
            speciferdValues.Add("BRECVLD", __paramBRECVLD);
            speciferdValues.Add("BAPVALD", __paramBAPVALD);
            speciferdValues.Add("BPMVALD", __paramBPMVALD);
            speciferdValues.Add("BRMVALD", __paramBRMVALD);
            speciferdValues.Add("BAPCSHB", __paramBAPCSHB);
            speciferdValues.Add("BAPCSHF", __paramBAPCSHF);
            speciferdValues.Add("BPMCSHB", __paramBPMCSHB);
            speciferdValues.Add("BPMCSHF", __paramBPMCSHF);
            speciferdValues.Add("BRCCASH", __paramBRCCASH);
            speciferdValues.Add("BPRCASH", __paramBPRCASH);
            speciferdValues.Add("BGENCSH", __paramBGENCSH);
            speciferdValues.Add("BMLTCSH", __paramBMLTCSH);
            speciferdValues.Add("BAPCABF", __paramBAPCABF);
            speciferdValues.Add("BPMCABF", __paramBPMCABF);
            speciferdValues.Add("BOPNCHK", ((double)(__paramBOPNCHK)));
            speciferdValues.Add("BOPNDEP", ((double)(__paramBOPNDEP)));
            speciferdValues.Add("BOPNWDL", ((double)(__paramBOPNWDL)));
            speciferdValues.Add("BOPNAJM", ((double)(__paramBOPNAJM)));
            speciferdValues.Add("BOPNAJP", ((double)(__paramBOPNAJP)));
            speciferdValues.Add("BOPNALL", ((double)(__paramBOPNALL)));
            speciferdValues.Add("BURCHK", ((double)(__paramBURCHK)));
            speciferdValues.Add("BURDEP", ((double)(__paramBURDEP)));
            speciferdValues.Add("BURWDL", ((double)(__paramBURWDL)));
            speciferdValues.Add("BURADJM", ((double)(__paramBURADJM)));
            speciferdValues.Add("BURADJP", ((double)(__paramBURADJP)));
            speciferdValues.Add("BURALL", ((double)(__paramBURALL)));
            speciferdValues.Add("BYTDINT", ((double)(__paramBYTDINT)));
            speciferdValues.Add("BNYINT", ((double)(__paramBNYINT)));
            speciferdValues.Add("BLYINT", ((double)(__paramBLYINT)));
            speciferdValues.Add("BAPFORM", __paramBAPFORM);
            speciferdValues.Add("BAPMAX", ((double)(__paramBAPMAX)));
            speciferdValues.Add("BPRFORM", __paramBPRFORM);
            speciferdValues.Add("BPRMAX", ((double)(__paramBPRMAX)));
            speciferdValues.Add("BSASTAT", ((short)(__paramBSASTAT)));
            speciferdValues.Add("BTRFRTY", ((short)(__paramBTRFRTY)));
            speciferdValues.Add("BABN", __paramBABN);
            // This table carries both the new and the Original argument for every column, under
            // "__param" and "__paramOriginal_" names. The filter text below refers to the Original
            // entries by these exact names, so a rename must change both places.
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            ParameterValues.Add("__paramBANKACC", __paramBANKACC);
            ParameterValues.Add("__paramOriginal_BANKACC", __paramOriginal_BANKACC);
            ParameterValues.Add("__paramBDESC", __paramBDESC);
            ParameterValues.Add("__paramOriginal_BDESC", __paramOriginal_BDESC);
            ParameterValues.Add("__paramBSECID", __paramBSECID);
            ParameterValues.Add("__paramOriginal_BSECID", __paramOriginal_BSECID);
            ParameterValues.Add("__paramBRGBLNC", __paramBRGBLNC);
            ParameterValues.Add("__paramOriginal_BRGBLNC", __paramOriginal_BRGBLNC);
            ParameterValues.Add("__paramBRGVBLN", __paramBRGVBLN);
            ParameterValues.Add("__paramOriginal_BRGVBLN", __paramOriginal_BRGVBLN);
            ParameterValues.Add("__paramBNKBLNC", __paramBNKBLNC);
            ParameterValues.Add("__paramOriginal_BNKBLNC", __paramOriginal_BNKBLNC);
            ParameterValues.Add("__paramBNKVBLN", __paramBNKVBLN);
            ParameterValues.Add("__paramOriginal_BNKVBLN", __paramOriginal_BNKVBLN);
            ParameterValues.Add("__paramBPSBLNC", __paramBPSBLNC);
            ParameterValues.Add("__paramOriginal_BPSBLNC", __paramOriginal_BPSBLNC);
            ParameterValues.Add("__paramBRECDT", __paramBRECDT);
            // Original_BRECDT goes in exactly as passed, without the DateTime conversion applied
            // to the new value.
            ParameterValues.Add("__paramOriginal_BRECDT", __paramOriginal_BRECDT);
            ParameterValues.Add("__paramBRECBAL", __paramBRECBAL);
            ParameterValues.Add("__paramOriginal_BRECBAL", __paramOriginal_BRECBAL);
            ParameterValues.Add("__paramBATYPE", __paramBATYPE);
            ParameterValues.Add("__paramOriginal_BATYPE", __paramOriginal_BATYPE);
            ParameterValues.Add("__paramBNAME", __paramBNAME);
            ParameterValues.Add("__paramOriginal_BNAME", __paramOriginal_BNAME);
            ParameterValues.Add("__paramBADDR1", __paramBADDR1);
            ParameterValues.Add("__paramOriginal_BADDR1", __paramOriginal_BADDR1);
            ParameterValues.Add("__paramBADDR2", __paramBADDR2);
            ParameterValues.Add("__paramOriginal_BADDR2", __paramOriginal_BADDR2);
            ParameterValues.Add("__paramBCITY", __paramBCITY);
            ParameterValues.Add("__paramOriginal_BCITY", __paramOriginal_BCITY);
            ParameterValues.Add("__paramBSTATE", __paramBSTATE);
            ParameterValues.Add("__paramOriginal_BSTATE", __paramOriginal_BSTATE);
            ParameterValues.Add("__paramBZIP", __paramBZIP);
            ParameterValues.Add("__paramOriginal_BZIP", __paramOriginal_BZIP);
            ParameterValues.Add("__paramBBRANCH", __paramBBRANCH);
            ParameterValues.Add("__paramOriginal_BBRANCH", __paramOriginal_BBRANCH);
            ParameterValues.Add("__paramBMISC1", __paramBMISC1);
            ParameterValues.Add("__paramOriginal_BMISC1", __paramOriginal_BMISC1);
            ParameterValues.Add("__paramBCONTCT", __paramBCONTCT);
            ParameterValues.Add("__paramOriginal_BCONTCT", __paramOriginal_BCONTCT);
            ParameterValues.Add("__paramBPHONE", __paramBPHONE);
            ParameterValues.Add("__paramOriginal_BPHONE", __paramOriginal_BPHONE);
            ParameterValues.Add("__paramBFAX", __paramBFAX);
            ParameterValues.Add("__paramOriginal_BFAX", __paramOriginal_BFAX);
            ParameterValues.Add("__paramBEMAIL", __paramBEMAIL);
            ParameterValues.Add("__paramOriginal_BEMAIL", __paramOriginal_BEMAIL);
            ParameterValues.Add("__paramBMSCPH1", __paramBMSCPH1);
            ParameterValues.Add("__paramOriginal_BMSCPH1", __paramOriginal_BMSCPH1);
            ParameterValues.Add("__paramBMSCPH2", __paramBMSCPH2);
            ParameterValues.Add("__paramOriginal_BMSCPH2", __paramOriginal_BMSCPH2);
            ParameterValues.Add("__paramBACCT", __paramBACCT);
            ParameterValues.Add("__paramOriginal_BACCT", __paramOriginal_BACCT);
            ParameterValues.Add("__paramBPRVALD", __paramBPRVALD);
            ParameterValues.Add("__paramOriginal_BPRVALD", __paramOriginal_BPRVALD);
            ParameterValues.Add("__paramBRECVLD", __paramBRECVLD);
            ParameterValues.Add("__paramOriginal_BRECVLD", __paramOriginal_BRECVLD);
            ParameterValues.Add("__paramBAPVALD", __paramBAPVALD);
            ParameterValues.Add("__paramOriginal_BAPVALD", __paramOriginal_BAPVALD);
            ParameterValues.Add("__paramBPMVALD", __paramBPMVALD);
            ParameterValues.Add("__paramOriginal_BPMVALD", __paramOriginal_BPMVALD);
            ParameterValues.Add("__paramBRMVALD", __paramBRMVALD);
            ParameterValues.Add("__paramOriginal_BRMVALD", __paramOriginal_BRMVALD);
            ParameterValues.Add("__paramBAPCSHB", __paramBAPCSHB);
            ParameterValues.Add("__paramOriginal_BAPCSHB", __paramOriginal_BAPCSHB);
            ParameterValues.Add("__paramBAPCSHF", __paramBAPCSHF);
            ParameterValues.Add("__paramOriginal_BAPCSHF", __paramOriginal_BAPCSHF);
            ParameterValues.Add("__paramBPMCSHB", __paramBPMCSHB);
            ParameterValues.Add("__paramOriginal_BPMCSHB", __paramOriginal_BPMCSHB);
            ParameterValues.Add("__paramBPMCSHF", __paramBPMCSHF);
            ParameterValues.Add("__paramOriginal_BPMCSHF", __paramOriginal_BPMCSHF);
            ParameterValues.Add("__paramBRCCASH", __paramBRCCASH);
            ParameterValues.Add("__paramOriginal_BRCCASH", __paramOriginal_BRCCASH);
            ParameterValues.Add("__paramBPRCASH", __paramBPRCASH);
            ParameterValues.Add("__paramOriginal_BPRCASH", __paramOriginal_BPRCASH);
            ParameterValues.Add("__paramBGENCSH", __paramBGENCSH);
            ParameterValues.Add("__paramOriginal_BGENCSH", __paramOriginal_BGENCSH);
            ParameterValues.Add("__paramBMLTCSH", __paramBMLTCSH);
            ParameterValues.Add("__paramOriginal_BMLTCSH", __paramOriginal_BMLTCSH);
            ParameterValues.Add("__paramBAPCABF", __paramBAPCABF);
            ParameterValues.Add("__paramOriginal_BAPCABF", __paramOriginal_BAPCABF);
            ParameterValues.Add("__paramBPMCABF", __paramBPMCABF);
            ParameterValues.Add("__paramOriginal_BPMCABF", __paramOriginal_BPMCABF);
            ParameterValues.Add("__paramBOPNCHK", __paramBOPNCHK);
            ParameterValues.Add("__paramOriginal_BOPNCHK", __paramOriginal_BOPNCHK);
            ParameterValues.Add("__paramBOPNDEP", __paramBOPNDEP);
            ParameterValues.Add("__paramOriginal_BOPNDEP", __paramOriginal_BOPNDEP);
            ParameterValues.Add("__paramBOPNWDL", __paramBOPNWDL);
            ParameterValues.Add("__paramOriginal_BOPNWDL", __paramOriginal_BOPNWDL);
            ParameterValues.Add("__paramBOPNAJM", __paramBOPNAJM);
            ParameterValues.Add("__paramOriginal_BOPNAJM", __paramOriginal_BOPNAJM);
            ParameterValues.Add("__paramBOPNAJP", __paramBOPNAJP);
            ParameterValues.Add("__paramOriginal_BOPNAJP", __paramOriginal_BOPNAJP);
            ParameterValues.Add("__paramBOPNALL", __paramBOPNALL);
            ParameterValues.Add("__paramOriginal_BOPNALL", __paramOriginal_BOPNALL);
            ParameterValues.Add("__paramBURCHK", __paramBURCHK);
            ParameterValues.Add("__paramOriginal_BURCHK", __paramOriginal_BURCHK);
            ParameterValues.Add("__paramBURDEP", __paramBURDEP);
            ParameterValues.Add("__paramOriginal_BURDEP", __paramOriginal_BURDEP);
            ParameterValues.Add("__paramBURWDL", __paramBURWDL);
            ParameterValues.Add("__paramOriginal_BURWDL", __paramOriginal_BURWDL);
            ParameterValues.Add("__paramBURADJM", __paramBURADJM);
            ParameterValues.Add("__paramOriginal_BURADJM", __paramOriginal_BURADJM);
            ParameterValues.Add("__paramBURADJP", __paramBURADJP);
            ParameterValues.Add("__paramOriginal_BURADJP", __paramOriginal_BURADJP);
            ParameterValues.Add("__paramBURALL", __paramBURALL);
            ParameterValues.Add("__paramOriginal_BURALL", __paramOriginal_BURALL);
            ParameterValues.Add("__paramBYTDINT", __paramBYTDINT);
            ParameterValues.Add("__paramOriginal_BYTDINT", __paramOriginal_BYTDINT);
            ParameterValues.Add("__paramBNYINT", __paramBNYINT);
            ParameterValues.Add("__paramOriginal_BNYINT", __paramOriginal_BNYINT);
            ParameterValues.Add("__paramBLYINT", __paramBLYINT);
            ParameterValues.Add("__paramOriginal_BLYINT", __paramOriginal_BLYINT);
            ParameterValues.Add("__paramBAPFORM", __paramBAPFORM);
            ParameterValues.Add("__paramOriginal_BAPFORM", __paramOriginal_BAPFORM);
            ParameterValues.Add("__paramBAPMAX", __paramBAPMAX);
            ParameterValues.Add("__paramOriginal_BAPMAX", __paramOriginal_BAPMAX);
            ParameterValues.Add("__paramBPRFORM", __paramBPRFORM);
            ParameterValues.Add("__paramOriginal_BPRFORM", __paramOriginal_BPRFORM);
            ParameterValues.Add("__paramBPRMAX", __paramBPRMAX);
            ParameterValues.Add("__paramOriginal_BPRMAX", __paramOriginal_BPRMAX);
            ParameterValues.Add("__paramBSASTAT", __paramBSASTAT);
            ParameterValues.Add("__paramOriginal_BSASTAT", __paramOriginal_BSASTAT);
            ParameterValues.Add("__paramBTRFRTY", __paramBTRFRTY);
            ParameterValues.Add("__paramOriginal_BTRFRTY", __paramOriginal_BTRFRTY);
            ParameterValues.Add("__paramBABN", __paramBABN);
            ParameterValues.Add("__paramOriginal_BABN", __paramOriginal_BABN);
            DataTable dbresult = new System.Data.DataTable();
            // The filter ANDs an equality test between every column and its Original value. The
            // update therefore reaches only a row that still holds exactly what the caller read.
            // For example, if the row was read with BNKBLNC 100.0 and someone else then saved
            // 150.0, passing Original_BNKBLNC 100.0 matches nothing and the row stays as it is.
            // Doubles must equal the stored value exactly to match.
            dbconnection.ExecuteNonQuery("CMM_MASTER_BANK_ACCOUNT", " BANKACC = __paramOriginal_BANKACC   AND   BDESC = __paramOriginal_BDESC   AND   BSECID = __paramOriginal_BSECID   AND   BRGBLNC = __paramOriginal_BRGBLNC   AND   BRGVBLN = __paramOriginal_BRGVBLN   AND   BNKBLNC = __paramOriginal_BNKBLNC   AND   BNKVBLN = __paramOriginal_BNKVBLN   AND   BPSBLNC = __paramOriginal_BPSBLNC   AND   BRECDT = __paramOriginal_BRECDT   AND   BRECBAL = __paramOriginal_BRECBAL   AND   BATYPE = __paramOriginal_BATYPE   AND   BNAME = __paramOriginal_BNAME   AND   BADDR1 = __paramOriginal_BADDR1   AND   BADDR2 = __paramOriginal_BADDR2   AND   BCITY = __paramOriginal_BCITY   AND   BSTATE = __paramOriginal_BSTATE   AND   BZIP = __paramOriginal_BZIP   AND   BBRANCH = __paramOriginal_BBRANCH   AND   BMISC1 = __paramOriginal_BMISC1   AND   BCONTCT = __paramOriginal_BCONTCT   AND   BPHONE = __paramOriginal_BPHONE   AND   BFAX = __paramOriginal_BFAX   AND   BEMAIL = __paramOriginal_BEMAIL   AND   BMSCPH1 = __paramOriginal_BMSCPH1   AND   BMSCPH2 = __paramOriginal_BMSCPH2   AND   BACCT = __paramOriginal_BACCT   AND   BPRVALD = __paramOriginal_BPRVALD   AND   BRECVLD = __paramOriginal_BRECVLD   AND   BAPVALD = __paramOriginal_BAPVALD   AND   BPMVALD = __paramOriginal_BPMVALD   AND   BRMVALD = __paramOriginal_BRMVALD   AND   BAPCSHB = __paramOriginal_BAPCSHB   AND   BAPCSHF = __paramOriginal_BAPCSHF   AND   BPMCSHB = __paramOriginal_BPMCSHB   AND   BPMCSHF = __paramOriginal_BPMCSHF   AND   BRCCASH = __paramOriginal_BRCCASH   AND   BPRCASH = __paramOriginal_BPRCASH   AND   BGENCSH = __paramOriginal_BGENCSH   AND   BMLTCSH = __paramOriginal_BMLTCSH   AND   BAPCABF = __paramOriginal_BAPCABF   AND   BPMCABF = __paramOriginal_BPMCABF   AND   BOPNCHK = __paramOriginal_BOPNCHK   AND   BOPNDEP = __paramOriginal_BOPNDEP   AND   BOPNWDL = __paramOriginal_BOPNWDL   AND   BOPNAJM = __paramOriginal_BOPNAJM   AND   BOPNAJP = __paramOriginal_BOPNAJP   AND   BOPNALL = __paramOriginal_BOPNALL   AND   BURCHK = __paramOriginal_BURCHK   AND   BURDEP = __paramOriginal_BURDEP   AND   BURWDL = __paramOriginal_BURWDL   AND   BURADJM = __paramOriginal_BURADJM   AND   BURADJP = __paramOriginal_BURADJP   AND   BURALL = __paramOriginal_BURALL   AND   BYTDINT = __paramOriginal_BYTDINT   AND   BNYINT = __paramOriginal_BNYINT   AND   BLYINT = __paramOriginal_BLYINT   AND   BAPFORM = __paramOriginal_BAPFORM   AND   BAPMAX = __paramOriginal_BAPMAX   AND   BPRFORM = __paramOriginal_BPRFORM   AND   BPRMAX = __paramOriginal_BPRMAX   AND   BSASTAT = __paramOriginal_BSASTAT   AND   BTRFRTY = __paramOriginal_BTRFRTY   AND   BABN = __paramOriginal_BABN ", ParameterValues, speciferdValues, QueryType.QueryTypeUpdateTable, dbresult,out recordsaffected);
            // A null return only means the bridge added no columns. To tell whether the row was
            // actually changed, callers should look at recordsaffected.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// This read declares SELECT * over CMM_MASTER_CM_SETTINGS, with "*" in both the Columns
        /// and AliasInformation attributes.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMSettings ")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMSettings () AS SELECT * FROM CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureColumns(new string[] { "*" })]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataSet spCMSettings(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before any collection is built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsResult = new DataSet();
            // selectVariables is left empty, as in spCMBankAccounts, to pair with the declared
            // "*".
            StringCollection selectVariables = new StringCollection();
            Hashtable searchValues = new Hashtable();
            Hashtable ParameterValues = new Hashtable();
            Hashtable OrdinalPosition = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table0 = null;
            // This is an unfiltered scan without a lock over the whole settings table.
            table0 = dbconnection.ExecuteScan("CMM_MASTER_CM_SETTINGS", "", searchValues, ParameterValues, selectVariables, OrdinalPosition, LockAction.LockActionNone, "");
            dsResult.Tables.Add(table0);
            if ((table0 != null))
            {
                dsResult.Tables[((int)(0))].DefaultView.Sort = "";
                // recordsaffected equals the number of settings rows the scan returned.
                recordsaffected = dsResult.Tables[((int)(0))].Rows.Count;
            }
            return dsResult;
        }

        /// <summary>
        /// The descriptors cover every column that this update sets, each with version Default.
        /// They include CYREND, BTTRACT, CGLPYBL and CGLRCVB, which the narrower updates above also
        /// write. The declared query has no WHERE clause.
        /// </summary>
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll;Sage.Data.CRE.CashManagement.StoredProcedures;spCMSettings_UPDATE [!DateTime:CYREND:Default:@CYREND], [!Double:CMXTDSC:Default:@CMXTDSC], [!Double:CMXRDSC:Default:@CMXRDSC], [!Boolean:CMULTCA:Default:@CMULTCA], [!Boolean:COPBLOV:Default:@COPBLOV], [!Boolean:CVYCKHT:Default:@CVYCKHT], [!Boolean:CVYDPHT:Default:@CVYDPHT], [!Byte:CGLJRND:Default:@CGLJRND], [!Byte:CGLJRNW:Default:@CGLJRNW], [!Byte:CGLJRNA:Default:@CGLJRNA], [!String:CGLPYBL:Default:@CGLPYBL], [!String:CGLRCVB:Default:@CGLRCVB], [!Int16:CGLREF1:Default:@CGLREF1], [!Int16:CGLREF2:Default:@CGLREF2], [!String:CRECDES:Default:@CRECDES], [!String:CREGDES:Default:@CREGDES], [!Boolean:CREGOOB:Default:@CREGOOB], [!DateTime:CLSTRCH:Default:@CLSTRCH], [!DateTime:CLSTRCT:Default:@CLSTRCT], [!String:CBTDSCF:Default:@CBTDSCF], [!String:CBTDSCT:Default:@CBTDSCT], [!Boolean:CTRKTAX:Default:@CTRKTAX], [!String:BTTRACT:Default:@BTTRACT], [!Boolean:BANKRLS:Default:@BANKRLS], [!Boolean:CDETGLT:Default:@CDETGLT], [!Int16:CDETDCA:Default:@CDETDCA], [!Int16:CDETDNC:Default:@CDETDNC]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCMSettings_UPDATE (@CYREND System.DateTime,@CMXTDSC System.Double,@CMXRDSC System.Double,@CMULTCA System.Boolean,@COPBLOV System.Boolean,@CVYCKHT System.Boolean,@CVYDPHT System.Boolean,@CGLJRND System.Byte,@CGLJRNW System.Byte,@CGLJRNA System.Byte,@CGLPYBL System.String,@CGLRCVB System.String,@CGLREF1 System.Int16,@CGLREF2 System.Int16,@CRECDES System.String,@CREGDES System.String,@CREGOOB System.Boolean,@CLSTRCH System.DateTime,@CLSTRCT System.DateTime,@CBTDSCF System.String,@CBTDSCT System.String,@CTRKTAX System.Boolean,@BTTRACT System.String,@BANKRLS System.Boolean,@CDETGLT System.Boolean,@CDETDCA System.Int16,@CDETDNC System.Int16) AS UPDATE CMM_MASTER_CM_SETTINGS SET  CYREND=@CYREND, CMXTDSC=@CMXTDSC, CMXRDSC=@CMXRDSC, CMULTCA=@CMULTCA, COPBLOV=@COPBLOV, CVYCKHT=@CVYCKHT, CVYDPHT=@CVYDPHT, CGLJRND=@CGLJRND, CGLJRNW=@CGLJRNW, CGLJRNA=@CGLJRNA, CGLPYBL=@CGLPYBL, CGLRCVB=@CGLRCVB, CGLREF1=@CGLREF1, CGLREF2=@CGLREF2, CRECDES=@CRECDES, CREGDES=@CREGDES, CREGOOB=@CREGOOB, CLSTRCH=@CLSTRCH, CLSTRCT=@CLSTRCT, CBTDSCF=@CBTDSCF, CBTDSCT=@CBTDSCT, CTRKTAX=@CTRKTAX, BTTRACT=@BTTRACT, BANKRLS=@BANKRLS, CDETGLT=@CDETGLT, CDETDCA=@CDETDCA, CDETDNC=@CDETDNC")]
        [StoredProcedureTableName("CMM_MASTER_CM_SETTINGS")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "CMM_MASTER_CM_SETTINGS" }, new string[] { "CMM_MASTER_CM_SETTINGS" })]

        public static System.Data.DataTable spCMSettings_UPDATE(object __paramCYREND, double __paramCMXTDSC, double __paramCMXRDSC, bool __paramCMULTCA, bool __paramCOPBLOV, bool __paramCVYCKHT, bool __paramCVYDPHT, byte __paramCGLJRND, byte __paramCGLJRNW, byte __paramCGLJRNA, string __paramCGLPYBL, string __paramCGLRCVB, short __paramCGLREF1, short __paramCGLREF2, string __paramCRECDES, string __paramCREGDES, bool __paramCREGOOB, object __paramCLSTRCH, object __paramCLSTRCT, string __paramCBTDSCF, string __paramCBTDSCT, bool __paramCTRKTAX, string __paramBTTRACT, bool __paramBANKRLS, bool __paramCDETGLT, short __paramCDETDCA, short __paramCDETDNC, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null connection throws before any of the settings values are copied.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            System.Collections.Hashtable speciferdValues = new System.Collections.Hashtable();
            // CYREND is converted by the same rule as the other date arguments: null and DBNull
            // pass through, a DateTime is kept, and other values are parsed by Convert.ToDateTime,
            // which can throw before the bridge is called.
            speciferdValues.Add("CYREND", ((__paramCYREND != null) 
                        && !(__paramCYREND is System.DBNull) 
                        && (__paramCYREND.GetType() != System.Convert.ToDateTime(__paramCYREND).GetType())) 
                        ? System.Convert.ToDateTime(__paramCYREND) 
                        : __paramCYREND);
            // The two discount values are boxed as Double, matching their Double descriptors.
            speciferdValues.Add("CMXTDSC", ((double)(__paramCMXTDSC)));
            speciferdValues.Add("CMXRDSC", ((double)(__paramCMXRDSC)));
            speciferdValues.Add("CMULTCA", __paramCMULTCA);
            speciferdValues.Add("COPBLOV", __paramCOPBLOV);
            speciferdValues.Add("CVYCKHT", __paramCVYCKHT);
            speciferdValues.Add("CVYDPHT", __paramCVYDPHT);
            // The three CGLJRN values are bytes and are boxed as Byte, the type their descriptors
            // name.
            speciferdValues.Add("CGLJRND", __paramCGLJRND);
            speciferdValues.Add("CGLJRNW", __paramCGLJRNW);
            speciferdValues.Add("CGLJRNA", __paramCGLJRNA);
            speciferdValues.Add("CGLPYBL", __paramCGLPYBL);
            speciferdValues.Add("CGLRCVB", __paramCGLRCVB);
            // CGLREF1 and CGLREF2 are short arguments, so they are boxed as Int16 without a cast.
            speciferdValues.Add("CGLREF1", __paramCGLREF1);
            speciferdValues.Add("CGLREF2", __paramCGLREF2);
            speciferdValues.Add("CRECDES", __paramCRECDES);
            speciferdValues.Add("CREGDES", __paramCREGDES);
            speciferdValues.Add("CREGOOB", __paramCREGOOB);
            // CLSTRCH and CLSTRCT are object-typed dates handled like CYREND. Passing DBNull
            // stores DBNull rather than a converted value.
            speciferdValues.Add("CLSTRCH", ((__paramCLSTRCH != null) 
                        && !(__paramCLSTRCH is System.DBNull) 
                        && (__paramCLSTRCH.GetType() != System.Convert.ToDateTime(__paramCLSTRCH).GetType())) 
                        ? System.Convert.ToDateTime(__paramCLSTRCH) 
                        : __paramCLSTRCH);
            speciferdValues.Add("CLSTRCT", ((__paramCLSTRCT != null) 
                        && !(__paramCLSTRCT is System.DBNull) 
                        && (__paramCLSTRCT.GetType() != System.Convert.ToDateTime(__paramCLSTRCT).GetType())) 
                        ? System.Convert.ToDateTime(__paramCLSTRCT) 
                        : __paramCLSTRCT);
            speciferdValues.Add("CBTDSCF", __paramCBTDSCF);
            speciferdValues.Add("CBTDSCT", __paramCBTDSCT);
            speciferdValues.Add("CTRKTAX", __paramCTRKTAX);
            // BTTRACT is written here as well, so whatever value this call passes replaces the one
            // spCMGLAccounts_UPDATE may have set.
            speciferdValues.Add("BTTRACT", __paramBTTRACT);
            speciferdValues.Add("BANKRLS", __paramBANKRLS);
            speciferdValues.Add("CDETGLT", __paramCDETGLT);
            speciferdValues.Add("CDETDCA", __paramCDETDCA);
            speciferdValues.Add("CDETDNC", __paramCDETDNC);
            // The raw arguments are kept under "__param" names. The three date arguments stay
            // unconverted in this table.
            System.Collections.Hashtable ParameterValues = new System.Collections.Hashtable();
            ParameterValues.Add("__paramCYREND", __paramCYREND);
            ParameterValues.Add("__paramCMXTDSC", __paramCMXTDSC);
            ParameterValues.Add("__paramCMXRDSC", __paramCMXRDSC);
            ParameterValues.Add("__paramCMULTCA", __paramCMULTCA);
            ParameterValues.Add("__paramCOPBLOV", __paramCOPBLOV);
            ParameterValues.Add("__paramCVYCKHT", __paramCVYCKHT);
            ParameterValues.Add("__paramCVYDPHT", __paramCVYDPHT);
            ParameterValues.Add("__paramCGLJRND", __paramCGLJRND);
            ParameterValues.Add("__paramCGLJRNW", __paramCGLJRNW);
            ParameterValues.Add("__paramCGLJRNA", __paramCGLJRNA);
            ParameterValues.Add("__paramCGLPYBL", __paramCGLPYBL);
            ParameterValues.Add("__paramCGLRCVB", __paramCGLRCVB);
            ParameterValues.Add("__paramCGLREF1", __paramCGLREF1);
            ParameterValues.Add("__paramCGLREF2", __paramCGLREF2);
            ParameterValues.Add("__paramCRECDES", __paramCRECDES);
            ParameterValues.Add("__paramCREGDES", __paramCREGDES);
            ParameterValues.Add("__paramCREGOOB", __paramCREGOOB);
            ParameterValues.Add("__paramCLSTRCH", __paramCLSTRCH);
            ParameterValues.Add("__paramCLSTRCT", __paramCLSTRCT);
            ParameterValues.Add("__paramCBTDSCF", __paramCBTDSCF);
            ParameterValues.Add("__paramCBTDSCT", __paramCBTDSCT);
            ParameterValues.Add("__paramCTRKTAX", __paramCTRKTAX);
            ParameterValues.Add("__paramBTTRACT", __paramBTTRACT);
            ParameterValues.Add("__paramBANKRLS", __paramBANKRLS);
            ParameterValues.Add("__paramCDETGLT", __paramCDETGLT);
            ParameterValues.Add("__paramCDETDCA", __paramCDETDCA);
            ParameterValues.Add("__paramCDETDNC", __paramCDETDNC);
            DataTable dbresult = new System.Data.DataTable();
            // This update of the settings table has an empty filter, so every listed column is
            // written in one call and none is left untouched. Callers that want to change a single
            // setting must pass the current values for the rest.
            dbconnection.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", ParameterValues, speciferdValues, QueryType.QueryTypeUpdateTable, dbresult,out recordsaffected);
            // The populated result table is returned only when the bridge gave it columns;
            // otherwise the caller receives null.
            if (dbresult.Columns.Count > 0)
            {
                return dbresult;
            }
            else
            {
                return null;
            }
        }
    }
}
