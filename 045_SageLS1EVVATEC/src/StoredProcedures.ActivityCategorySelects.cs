/*
 * Reads security activity categories and security activities through an IDataBridge, with one
 * static method per query, and each method returns a DataSet and a row count. Every method follows
 * the same path. It rejects a null bridge, lists the columns to fetch, and puts the caller's
 * arguments into a Hashtable under the placeholder names used in a filter string. It then calls
 * ExecuteScan once with LockAction.None, adds the returned table to a new DataSet, sets the
 * default view's sort and counts the rows. The methods share no state and need no call order; the
 * last one joins two tables and hands its result to an aggregate before returning it.
 */
namespace Sage.LS1.EVVATEC
{

    using System;

    using System.Data;

    using System.Collections;

    using System.Data.SqlClient;

    using Sage.Data.CRE;

    using Sage.LiveCode;

    public partial class StoredProcedures
    {

        /// <summary>
        /// Selects every column of the category rows whose SACPACI equals the empty quoted literal,
        /// ordered by SACRORD. The attributes record the table, columns, call form and SQL for this
        /// query, but the body never reads them, so a change to the columns or the filter has to be
        /// made both in the attributes and in the body to keep the two in step.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
            "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
            "SACTSTM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategory__SelectAllRootCategories "),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategory__SelectAllRootCategories() AS SELE" +
            "CT SACID, SACNAME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL," +
            " SACTRCK, SACOSTM, SACDSTM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHE" +
            "RE SACPACI=\"\" ORDER BY SACRORD")]
        public static DataSet SecurityActivityCategory__SelectAllRootCategories(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge is turned into StoredProcedureException here, before anything is
            // built, so callers get that exception instead of a NullReferenceException from the
            // ExecuteScan call further down.
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            // The column list is the projection handed to ExecuteScan; its thirteen names, in this
            // order, match the StoredProcedureColumns attribute and the SELECT list of the SQL
            // above.
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SACID");
            poColumnList.Add("SACNAME");
            poColumnList.Add("SACDNAM");
            poColumnList.Add("SACDESC");
            poColumnList.Add("SACRORD");
            poColumnList.Add("SACPACI");
            poColumnList.Add("SACLNUM");
            poColumnList.Add("SACRNUM");
            poColumnList.Add("SACDSPL");
            poColumnList.Add("SACTRCK");
            poColumnList.Add("SACOSTM");
            poColumnList.Add("SACDSTM");
            poColumnList.Add("SACTSTM");
            // This query takes no arguments, so parameterSet stays empty; sortOrder and
            // parameterColumnTypes are passed empty by every method in this class.
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            // The out parameter is given a value before the scan, so it is assigned on every path
            // that returns; it becomes the row count only once a table comes back.
            recordsaffected = 0;
            DataTable theDataTable = null;
            // The filter tests SACPACI against an empty quoted literal, and the last argument
            // names SACRORD as the sort column, which matches the ORDER BY of the SQL above.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", (" SACPACI = \"\" "), parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "SACRORD");
            // The DataSet holds only this one table, so Tables[0] below is the scanned table in
            // every method of this class.
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                // Setting DefaultView.Sort orders only the view over the table; Rows keeps the
                // order the scan produced, so code that walks Rows directly relies on the bridge
                // honouring the sort column.
                result.Tables[0].DefaultView.Sort = "SACRORD";
                // The count is of rows read, since nothing here writes, and it is taken from Rows,
                // so the view's sort has no effect on it.
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Selects the categories whose SACLNUM is above LeftNum and whose SACRNUM is below
        /// RightNum, ordered by SACLNUM. Both comparisons are strict. With LeftNum 1 and RightNum
        /// 10, rows holding (2, 5) and (6, 9) qualify, while a row holding (1, 10) does not, so
        /// passing a category's own pair of numbers leaves that category out of the result.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
            "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
            "SACTSTM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategory__SelectAllSubCategories [!Double:LeftNum:Default:@Left" +
            "Num], [!Double:RightNum:Default:@RightNum]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategory__SelectAllSubCategories (@LeftNum Sys" +
            "tem.Double, @RightNum System.Double) AS SELECT SACID, SACNAME, SACDNAM, SACDESC," +
            " SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, SACTSTM " +
            "FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE (SACLNUM > @LeftNum AND SACRNUM <" +
            " @RightNum) ORDER BY SACLNUM")]
        public static DataSet SecurityActivityCategory__SelectAllSubCategories(double __paramLeftNum, double __paramRightNum, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            // Same null-bridge guard as the other queries; it runs before either double is put
            // into the parameter table.
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            // The DataSet is created fresh on each call and handed to the caller, who owns it from
            // then on.
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SACID");
            poColumnList.Add("SACNAME");
            poColumnList.Add("SACDNAM");
            poColumnList.Add("SACDESC");
            poColumnList.Add("SACRORD");
            poColumnList.Add("SACPACI");
            poColumnList.Add("SACLNUM");
            poColumnList.Add("SACRNUM");
            poColumnList.Add("SACDSPL");
            poColumnList.Add("SACTRCK");
            poColumnList.Add("SACOSTM");
            poColumnList.Add("SACDSTM");
            poColumnList.Add("SACTSTM");
            // Parameters travel by name: each key added below has to match a placeholder spelled
            // exactly the same in the filter string passed to ExecuteScan.
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            // Both doubles are boxed into the Hashtable under __paramLeftNum and __paramRightNum,
            // the identifiers the filter below compares SACLNUM and SACRNUM against.
            parameterSet.Add("__paramLeftNum", __paramLeftNum);
            parameterSet.Add("__paramRightNum", __paramRightNum);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // The filter restates the WHERE clause of the SQL above, with the __param identifiers
            // in place of the @ parameters, and SACLNUM is passed as the sort column to match its
            // ORDER BY.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", (" (   SACLNUM > __paramLeftNum   AND   SACRNUM < __paramRightNum   ) "), parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "SACLNUM");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                // The view is sorted on SACLNUM, the same column the scan was asked to sort by, so
                // readers of DefaultView see rows in left-number order.
                result.Tables[0].DefaultView.Sort = "SACLNUM";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Selects every category whose SACPACI equals the given parent id. The SQL has no ORDER BY
        /// and the scan gets an empty sort column, so rows come back in whatever order the bridge
        /// produces.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
            "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
            "SACTSTM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategory__SelectByParentSecurityActivityCategoryId [!String:Par" +
            "entSecurityActivityCategoryId:Default:@ParentSecurityActivityCategoryId]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategory__SelectByParentSecurityActivityCat" +
            "egoryId (@ParentSecurityActivityCategoryId System.String) AS SELECT SACID, SACNA" +
            "ME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOS" +
            "TM, SACDSTM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACPACI=@Paren" +
            "tSecurityActivityCategoryId")]
        public static DataSet SecurityActivityCategory__SelectByParentSecurityActivityCategoryId(string __paramParentSecurityActivityCategoryId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws here; a null parent id is not checked and goes into the
            // parameter table as it is.
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SACID");
            poColumnList.Add("SACNAME");
            poColumnList.Add("SACDNAM");
            poColumnList.Add("SACDESC");
            poColumnList.Add("SACRORD");
            poColumnList.Add("SACPACI");
            poColumnList.Add("SACLNUM");
            poColumnList.Add("SACRNUM");
            poColumnList.Add("SACDSPL");
            poColumnList.Add("SACTRCK");
            poColumnList.Add("SACOSTM");
            poColumnList.Add("SACDSTM");
            poColumnList.Add("SACTSTM");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            // The single argument is stored under __paramParentSecurityActivityCategoryId, the
            // placeholder used in the SACPACI comparison below.
            parameterSet.Add("__paramParentSecurityActivityCategoryId", __paramParentSecurityActivityCategoryId);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // The empty final argument means no sort column is requested, which matches the SQL
            // above having no ORDER BY.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACPACI = __paramParentSecurityActivityCategoryId ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                // An empty Sort string leaves the view in table order, in line with the empty sort
                // column given to ExecuteScan.
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Selects the full row for a category id. Nothing in the filter limits the result to one
        /// row, so recordsaffected reports how many rows share that SACID, and callers wanting a
        /// single row have to check it.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
            "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
            "SACTSTM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategory__SelectBySecurityActivityCategoryId [!String:Security" +
            "ActivityCategoryId:Default:@SecurityActivityCategoryId]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategory__SelectBySecurityActivityCategoryI" +
            "d (@SecurityActivityCategoryId System.String) AS SELECT SACID, SACNAME, SACDNAM, " +
            "SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, " +
            "SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACID=@SecurityActivityCa" +
            "tegoryId")]
        public static DataSet SecurityActivityCategory__SelectBySecurityActivityCategoryId(string __paramSecurityActivityCategoryId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            // Each call builds its own DataSet, column list and Hashtables, so concurrent calls
            // share nothing in this method.
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SACID");
            poColumnList.Add("SACNAME");
            poColumnList.Add("SACDNAM");
            poColumnList.Add("SACDESC");
            poColumnList.Add("SACRORD");
            poColumnList.Add("SACPACI");
            poColumnList.Add("SACLNUM");
            poColumnList.Add("SACRNUM");
            poColumnList.Add("SACDSPL");
            poColumnList.Add("SACTRCK");
            poColumnList.Add("SACOSTM");
            poColumnList.Add("SACDSTM");
            poColumnList.Add("SACTSTM");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            // The id is stored under __paramSecurityActivityCategoryId, the placeholder the SACID
            // comparison below refers to.
            parameterSet.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // Filters on SACID with no sort column; the projection is the same thirteen columns as
            // the other full-row queries.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACID = __paramSecurityActivityCategoryId ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                // Zero means no category carries that id; more than one means the id is not unique
                // in the table.
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Selects full category rows by SACNAME. The match is the equality in the filter, so if
        /// several categories share a name, all of them come back and recordsaffected counts each
        /// one.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
            "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
            "SACTSTM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategory__SelectBySecurityActivityCategoryName [!String:Securi" +
            "tyActivityCategoryName:Default:@SecurityActivityCategoryName]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "SACID", "SACNAME", "SACDNAM", "SACDESC", "SACRORD", "SACPACI", 
                "SACLNUM", "SACRNUM", "SACDSPL", "SACTRCK", "SACOSTM", "SACDSTM", 
                "SACTSTM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategory__SelectBySecurityActivityCategoryN" +
            "ame (@SecurityActivityCategoryName System.String) AS SELECT SACID, SACNAME, SACD" +
            "NAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDS" +
            "TM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACNAME=@SecurityActi" +
            "vityCategoryName")]
        public static DataSet SecurityActivityCategory__SelectBySecurityActivityCategoryName(string __paramSecurityActivityCategoryName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SACID");
            poColumnList.Add("SACNAME");
            poColumnList.Add("SACDNAM");
            poColumnList.Add("SACDESC");
            poColumnList.Add("SACRORD");
            poColumnList.Add("SACPACI");
            poColumnList.Add("SACLNUM");
            poColumnList.Add("SACRNUM");
            poColumnList.Add("SACDSPL");
            poColumnList.Add("SACTRCK");
            poColumnList.Add("SACOSTM");
            poColumnList.Add("SACDSTM");
            poColumnList.Add("SACTSTM");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            // The name is stored under __paramSecurityActivityCategoryName, the placeholder the
            // SACNAME comparison below refers to.
            parameterSet.Add("__paramSecurityActivityCategoryName", __paramSecurityActivityCategoryName);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // Same table and columns as the id lookup above; only the filter column differs.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACNAME = __paramSecurityActivityCategoryName ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Looks up the SACID of categories with a given SACNAME. The projection holds only SACID,
        /// so callers read the id from the first column of the first table after checking
        /// recordsaffected, which can exceed one if names repeat.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACID"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategoryIdFromName [!String:SecurityActivityCategoryName:Defau" +
            "lt:@SecurityActivityCategoryName]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACID"}, 
            new string[] {
                "SACID"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategoryIdFromName (@SecurityActivityCatego" +
            "ryName System.String) as SELECT SACID FROM QXM_MASTER_SECURITYACTIVITYCATEGORY W" +
            "HERE SACNAME=@SecurityActivityCategoryName")]
        public static DataSet SecurityActivityCategoryIdFromName(string __paramSecurityActivityCategoryName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            // Only SACID is requested, although the filter tests SACNAME; the filter and the
            // projection reach ExecuteScan as separate arguments.
            poColumnList.Add("SACID");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            parameterSet.Add("__paramSecurityActivityCategoryName", __paramSecurityActivityCategoryName);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // Same filter as the name lookup above, narrowed to the id column.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACNAME = __paramSecurityActivityCategoryName ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Looks up the SACNAME of the category with a given SACID, so it is the reverse of the
        /// lookup above; the projection holds only SACNAME.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITYCATEGORY"),
        StoredProcedureColumns(new string[] {
            "SACNAME"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityCategoryNameFromId [!String:SecurityActivityCategoryId:Default" +
            ":@SecurityActivityCategoryId]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SACNAME"}, 
            new string[] {
                "SACNAME"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityCategoryNameFromId (@SecurityActivityCatego" +
            "ryId System.String) as SELECT SACNAME FROM QXM_MASTER_SECURITYACTIVITYCATEGORY W" +
            "HERE SACID=@SecurityActivityCategoryId")]
        public static DataSet SecurityActivityCategoryNameFromId(string __paramSecurityActivityCategoryId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            // The projection holds only SACNAME, while the filter tests SACID.
            poColumnList.Add("SACNAME");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            parameterSet.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // Same filter as the full-row id lookup, narrowed to the name column.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITYCATEGORY", " SACID = __paramSecurityActivityCategoryId ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Switches to QXM_MASTER_SECURITYACTIVITY and returns SAACTID for the activities whose
        /// SAACTNM equals the given name. As with the category lookups, nothing limits the result
        /// to one row.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY"),
        StoredProcedureColumns(new string[] {
            "SAACTID"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityIdFromName [!String:SecurityActivityName:Default:@SecurityActi" +
            "vityName]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SAACTID"}, 
            new string[] {
                "SAACTID"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityIdFromName (@SecurityActivityName System.S" +
            "tring) as SELECT SAACTID FROM QXM_MASTER_SECURITYACTIVITY WHERE SAACTNM=@Securit" +
            "yActivityName")]
        public static DataSet SecurityActivityIdFromName(string __paramSecurityActivityName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            // SAACTID is the only column fetched; SAACTNM appears only in the filter.
            poColumnList.Add("SAACTID");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            parameterSet.Add("__paramSecurityActivityName", __paramSecurityActivityName);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // The table argument here is QXM_MASTER_SECURITYACTIVITY, not the category table used
            // above, so the column names in both the filter and the projection use the SAACT
            // prefix.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY", " SAACTNM = __paramSecurityActivityName ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Returns SAACTNM for the activity whose SAACTID equals the given id, so it is the reverse
        /// of the lookup above, against the same table.
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY"),
        StoredProcedureColumns(new string[] {
            "SAACTNM"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityNameFromId [!String:SecurityActivityId:Default:@SecurityActivi" +
            "tyId]"),
        StoredProcedureAliasInformation(
            new string[] {
                "SAACTNM"}, 
            new string[] {
                "SAACTNM"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITY"}, 
            new string[] {
                "QXM_MASTER_SECURITYACTIVITY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityNameFromId (@SecurityActivityId System.Str" +
            "ing) as SELECT SAACTNM FROM QXM_MASTER_SECURITYACTIVITY WHERE SAACTID=@SecurityA" +
            "ctivityId")]
        public static DataSet SecurityActivityNameFromId(string __paramSecurityActivityId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            poColumnList.Add("SAACTNM");
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            parameterSet.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // Filters on SAACTID and fetches only SAACTNM, with no sort column.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY", " SAACTID = __paramSecurityActivityId ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                recordsaffected = result.Tables[0].Rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Joins QXM_MASTER_SECURITYROLE_CATEGORY to QXM_MASTER_ACTIVITY_TO_CATEGORY on SRSACCI
        /// equal to SASACCI. It keeps the pairs whose SRSACRI is the role id and whose SASACAI is
        /// the activity id, and the SQL above counts those pairs with COUNT(*).
        /// </summary>
        [
        StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY"),
        StoredProcedureColumns(new string[] {
            "*"}),
        StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedure" +
            "s;SecurityActivityRoleReferences [!String:SecurityRoleId:Default:@SecurityRoleId" +
            "], [!String:SecurityActivityId:Default:@SecurityActivityId]"),
        StoredProcedureAliasInformation(
            new string[] {
                "*"}, 
            new string[] {
                "*"}, 
            new string[] {
                "QXM_MASTER_SECURITYROLE_CATEGORY", 
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"}, 
            new string[] {
                "QXM_MASTER_SECURITYROLE_CATEGORY", 
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"}), 
        StoredProcedureOriginalQuery("create procedure SecurityActivityRoleReferences (@SecurityRoleId System.Str" +
            "ing, @SecurityActivityId System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURI" +
            "TYROLE_CATEGORY, QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE QXM_MASTER_SECURITYROLE_CAT" +
            "EGORY.SRSACRI=@SecurityRoleId AND QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI=QXM_MA" +
            "STER_ACTIVITY_TO_CATEGORY.SASACCI AND QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI=@Sec" +
            "urityActivityId")]
        public static DataSet SecurityActivityRoleReferences(string __paramSecurityRoleId, string __paramSecurityActivityId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if ((dbconnection == null))
            {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet result = new System.Data.DataSet();
            // The column list stays empty here, where the attributes list "*"; every other method
            // in this class names its columns one by one.
            System.Collections.Specialized.StringCollection poColumnList = new System.Collections.Specialized.StringCollection();
            System.Collections.Hashtable parameterSet = new System.Collections.Hashtable();
            // Two arguments, stored under the two placeholders the filter below uses for the role
            // test and the activity test.
            parameterSet.Add("__paramSecurityRoleId", __paramSecurityRoleId);
            parameterSet.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            System.Collections.Hashtable sortOrder = new System.Collections.Hashtable();
            System.Collections.Hashtable parameterColumnTypes = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable theDataTable = null;
            // The table argument names both tables separated by a comma. The filter carries the
            // join condition SRSACCI = SASACCI next to the two parameter tests, and every column
            // is qualified by its table name because the scan spans both tables. No sort column is
            // given.
            theDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_CATEGORY,QXM_MASTER_ACTIVITY_TO_CATEGORY", " QXM_MASTER_SECURITYROLE_CATEGORY.SRSACRI = __paramSecurityRoleId   AND   QXM_MASTER_SECURITYROLE_CATEGORY.SRSACCI = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI   AND   QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI = __paramSecurityActivityId ", parameterSet, sortOrder, poColumnList, parameterColumnTypes, Sage.Data.CRE.LockAction.None, "");
            result.Tables.Add(theDataTable);
            if ((theDataTable != null))
            {
                result.Tables[0].DefaultView.Sort = "";
                // recordsaffected is fixed here, before the aggregate call, so it holds the number
                // of joined rows the scan returned, whatever the aggregate then does to result.
                recordsaffected = result.Tables[0].Rows.Count;
            }
            // The DataSet goes to Aggregates.COUNT after the scan, in line with the COUNT(*) of
            // the SQL above; its return value is not used, so any effect reaches the caller only
            // through result itself.
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(result);
            return result;
        }
    }
}
