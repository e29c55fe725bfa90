/*
 * Reads link rows of QXM_MASTER_ACTIVITY_TO_CATEGORY by activity id, category id or both,
 * optionally joined with the activity or category master table for names, and reads categories by
 * comparing SACLNUM and SACRNUM with given numbers. Each method rejects a null IDataBridge, lists
 * the columns to return, stores each argument under the placeholder name its filter text uses,
 * calls ExecuteScan, wraps the returned table in a new DataSet and reports its row count through
 * recordsaffected. The attributes carry the call path, the matching SQL and the column lists; the
 * body restates them in its own lists instead of reading them. No state is shared between calls.
 */
namespace Sage.LS1.EVVATEC {
    using System;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Data;
    using Sage.Data.CRE;

    // Class:  StoredProcedures

    public partial class StoredProcedures {

        /// <summary>
        /// Returns every link row whose SASACCI equals the given category id, with all five
        /// columns, unjoined and in no requested order. A category linked to three activities gives
        /// three rows and recordsaffected 3.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId (@SecurityActivityCategoryId System.String) AS SELECT SASACAI, SASACCI, SASACOS, SASACDS, SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE SASACCI=@SecurityActivityCategoryId")]
        [StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"})]
        [StoredProcedureColumnsAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"})]
        public static DataSet SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId(System.String __paramSecurityActivityCategoryId, IDataBridge dbconnection, out int recordsaffected) {
            // The null check comes first, so nothing is built or scanned without a bridge. The
            // exception leaves recordsaffected unassigned, which C# allows on a throwing path.
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            // A new DataSet is created on each call, so two calls never share one.
            DataSet dataSet = new System.Data.DataSet();
            // These are the same five names, in the same order, as in the
            // StoredProcedureColumnsAttribute; ExecuteScan receives this list, not the attribute.
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            _columns.Add("SASACAI");
            _columns.Add("SASACCI");
            _columns.Add("SASACOS");
            _columns.Add("SASACDS");
            _columns.Add("SASACTS");
            Hashtable _paramList = new System.Collections.Hashtable();
            // The key must equal the token __paramSecurityActivityCategoryId in the filter text
            // below; the filter names the value instead of splicing the id into its text.
            _paramList.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);
            // The field list stays empty in every method here; only columns, parameters and
            // aliases carry information.
            Hashtable _fieldList = new System.Collections.Hashtable();
            // Left empty because a single-table scan uses bare column names, so there is nothing
            // to alias.
            Hashtable _aliasList = new System.Collections.Hashtable();
            // The out parameter is set here and overwritten with the row count once the table is
            // in the set.
            recordsaffected = 0;
            DataTable _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = null;

            // The arguments are the table list, the filter with placeholders, the parameters, the
            // empty field list, the columns, the aliases, LockAction.None and an empty sort
            // column, so no order is requested. LockAction.None is passed for every scan in this
            // file.
            _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                @" SASACCI = __paramSecurityActivityCategoryId ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            // The scanned table becomes Tables[0], the only table in the set, which the lines
            // below and the callers index.
            dataSet.Tables.Add(_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable);
            if ((_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable != null)) {
                // An empty Sort leaves DefaultView in the table's own row order.
                dataSet.Tables[0].DefaultView.Sort = @"";
                // Counts rows read, not rows changed; an empty result gives 0.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Applies the same filter on SASACCI but joins QXM_MASTER_SECURITYACTIVITY where SAACTID
        /// equals SASACAI, adding SAACTNM, SADPLNM and SADESC ahead of the five link columns. Per
        /// the matching SQL this is an inner join, so a link row whose SASACAI has no activity row
        /// is left out, and the result can be shorter than the unjoined select for the same id.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName (@SecurityActivityCategoryId System.String) AS SELECT QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SAACTNM, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS SADPLNM, QXM_MASTER_SECURITYACTIVITY.SADESC AS SADESC, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI AS SASACAI, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI AS SASACCI, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS AS SASACOS, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS AS SASACDS, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS AS SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI=@SecurityActivityCategoryId AND QXM_MASTER_SECURITYACTIVITY.SAACTID=QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI")]
        [StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SAACTNM",
                "SADPLNM",
                "SADESC",
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITY.SAACTNM",
                "QXM_MASTER_SECURITYACTIVITY.SADPLNM",
                "QXM_MASTER_SECURITYACTIVITY.SADESC",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                "QXM_MASTER_SECURITYACTIVITY"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                "QXM_MASTER_SECURITYACTIVITY"})]
        [StoredProcedureColumnsAttribute(new string[] {
                "QXM_MASTER_SECURITYACTIVITY.SAACTNM",
                "QXM_MASTER_SECURITYACTIVITY.SADPLNM",
                "QXM_MASTER_SECURITYACTIVITY.SADESC",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS"})]
        public static DataSet SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityCategoryIdWithName(System.String __paramSecurityActivityCategoryId, IDataBridge dbconnection, out int recordsaffected) {
            // This is the same guard as in the other methods: a null bridge throws before any list
            // is built.
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            // Names are qualified by table because the scan spans two tables; the eight columns
            // match the StoredProcedureColumnsAttribute list.
            _columns.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
            _columns.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
            _columns.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS");
            Hashtable _paramList = new System.Collections.Hashtable();
            _paramList.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);
            Hashtable _fieldList = new System.Collections.Hashtable();
            Hashtable _aliasList = new System.Collections.Hashtable();
            // Maps each qualified column to the bare name the matching SQL gives it with AS, one
            // entry for each of the eight columns. The Hashtable's order does not matter, only
            // that its keys match the _columns entries exactly.
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI", "SASACCI");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM", "SAACTNM");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS", "SASACTS");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITY.SADESC", "SADESC");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS", "SASACDS");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM", "SADPLNM");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI", "SASACAI");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS", "SASACOS");
            // Set before the scan so the out parameter is assigned on every path that reaches the
            // return.
            recordsaffected = 0;
            DataTable _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = null;

            // The table list is comma-separated, and the join condition travels in the filter text
            // after the parameter test, joined by AND.
            _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_ACTIVITY_TO_CATEGORY,QXM_MASTER_SECURITYACTIVITY",
                @" QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI = __paramSecurityActivityCategoryId   AND   QXM_MASTER_SECURITYACTIVITY.SAACTID = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            // Tables[0] holds the joined rows.
            dataSet.Tables.Add(_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable);
            if ((_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable != null)) {
                dataSet.Tables[0].DefaultView.Sort = @"";
                // For a category linked to two activities that both exist, this gives 2; a link to
                // a missing activity does not count.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Performs the reverse lookup: every link row whose SASACAI equals the given activity id.
        /// An activity linked to two categories gives two rows.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityId [!String:SecurityActivityId:Default:@SecurityActivityId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"})]
        [StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        [StoredProcedureColumnsAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"})]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityId (@SecurityActivityId System.String) AS SELECT SASACAI, SASACCI, SASACOS, SASACDS, SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE SASACAI=@SecurityActivityId")]
        public static DataSet SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityId(System.String __paramSecurityActivityId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            // Uses the same five link columns as the category lookup, in the same order.
            _columns.Add("SASACAI");
            _columns.Add("SASACCI");
            _columns.Add("SASACOS");
            _columns.Add("SASACDS");
            _columns.Add("SASACTS");
            Hashtable _paramList = new System.Collections.Hashtable();
            // Keyed __paramSecurityActivityId to match the token in this method's filter text.
            _paramList.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            Hashtable _fieldList = new System.Collections.Hashtable();
            Hashtable _aliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = null;

            // Performs the same scan as the category lookup, with SASACAI in place of SASACCI.
            _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                @" SASACAI = __paramSecurityActivityId ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            dataSet.Tables.Add(_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable);
            if ((_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable != null)) {
                dataSet.Tables[0].DefaultView.Sort = @"";
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Joins QXM_MASTER_SECURITYACTIVITYCATEGORY where SACID equals SASACCI and adds SACNAME,
        /// SACDNAM and SACDESC to the link columns for the given activity id. Links whose SASACCI
        /// matches no SACID are left out by the join.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS"})]
        [StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityIdWithName [!String:SecurityActivityId:Default:@SecurityActivityId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SACNAME",
                "SACDNAM",
                "SACDESC",
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS",
                "QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"})]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityIdWithName (@SecurityActivityId System.String) AS SELECT QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME AS SACNAME, QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM AS SACDNAM, QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC AS SACDESC, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI AS SASACAI, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI AS SASACCI, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS AS SASACOS, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS AS SASACDS, QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS AS SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY, QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI=@SecurityActivityId AND QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI=QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID")]
        public static DataSet SecurityActivity_SecurityActivityCategory__SelectByFKSecurityActivityIdWithName(System.String __paramSecurityActivityId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            // Category columns come first, then link columns, as in the
            // StoredProcedureColumnsAttribute.
            _columns.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME");
            _columns.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM");
            _columns.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS");
            _columns.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS");
            Hashtable _paramList = new System.Collections.Hashtable();
            // This is the only parameter; the join condition needs none because it compares two
            // columns.
            _paramList.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            Hashtable _fieldList = new System.Collections.Hashtable();
            // Filled, unlike in the unjoined selects, because the scan spans two tables.
            Hashtable _aliasList = new System.Collections.Hashtable();
            // As in the other joined select, each qualified name maps to its AS name, here for the
            // three category columns and the five link columns.
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACTS", "SASACTS");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI", "SASACCI");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDESC", "SACDESC");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACNAME", "SACNAME");
            _aliasList.Add("QXM_MASTER_SECURITYACTIVITYCATEGORY.SACDNAM", "SACDNAM");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACDS", "SASACDS");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI", "SASACAI");
            _aliasList.Add("QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACOS", "SASACOS");
            recordsaffected = 0;
            DataTable _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = null;

            // The filter fixes SASACAI to the parameter and ties SASACCI to SACID. Per the
            // matching SQL, without the second condition each link row would pair with every
            // category row.
            _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_ACTIVITY_TO_CATEGORY,QXM_MASTER_SECURITYACTIVITYCATEGORY",
                @" QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI = __paramSecurityActivityId   AND   QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI = QXM_MASTER_SECURITYACTIVITYCATEGORY.SACID ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            dataSet.Tables.Add(_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable);
            if ((_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable != null)) {
                dataSet.Tables[0].DefaultView.Sort = @"";
                // Counts joined rows, one per link whose category exists.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Tests one activity-category pair, so both columns must match: recordsaffected 0 means
        /// the pair is not linked, and a nonzero count means it is. With A1 linked to C1, the pair
        /// A1, C1 gives 1; with A1 linked only to C2, it gives 0.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"}, new string[] {
                "QXM_MASTER_ACTIVITY_TO_CATEGORY"})]
        [StoredProcedureColumnsAttribute(new string[] {
                "SASACAI",
                "SASACCI",
                "SASACOS",
                "SASACDS",
                "SASACTS"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivity_SecurityActivityCategory__SelectBySecurityActivityIdSecurityActivityCategoryId [!String:SecurityActivityId:Default:@SecurityActivityId], [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivity_SecurityActivityCategory__SelectBySecurityActivityIdSecurityActivityCategoryId (@SecurityActivityId System.String, @SecurityActivityCategoryId System.String) AS SELECT SASACAI, SASACCI, SASACOS, SASACDS, SASACTS FROM QXM_MASTER_ACTIVITY_TO_CATEGORY WHERE SASACAI=@SecurityActivityId AND SASACCI=@SecurityActivityCategoryId")]
        [StoredProcedureTableNameAttribute("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        public static DataSet SecurityActivity_SecurityActivityCategory__SelectBySecurityActivityIdSecurityActivityCategoryId(System.String __paramSecurityActivityId, System.String __paramSecurityActivityCategoryId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            _columns.Add("SASACAI");
            _columns.Add("SASACCI");
            _columns.Add("SASACOS");
            _columns.Add("SASACDS");
            _columns.Add("SASACTS");
            Hashtable _paramList = new System.Collections.Hashtable();
            // Two parameters are stored, each under the key its token in the filter uses;
            // Hashtable.Add would throw ArgumentException on a repeated key.
            _paramList.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            _paramList.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);
            Hashtable _fieldList = new System.Collections.Hashtable();
            Hashtable _aliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = null;

            // Either value alone is not enough: a link of the same activity to another category
            // does not match.
            _QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_ACTIVITY_TO_CATEGORY",
                @" SASACAI = __paramSecurityActivityId   AND   SASACCI = __paramSecurityActivityCategoryId ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            dataSet.Tables.Add(_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable);
            if ((_QXM_MASTER_ACTIVITY_TO_CATEGORYDataTable != null)) {
                dataSet.Tables[0].DefaultView.Sort = @"";
                // For a linked pair, the count is the number of link rows holding that pair.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Returns SACNAME of the category whose SACID equals the child id, but only when its
        /// SACLNUM is above LeftNum and its SACRNUM below RightNum, so that its range lies strictly
        /// inside (LeftNum, RightNum). With LeftNum 2 and RightNum 9, a child at 3 and 4 yields one
        /// row; a child at 2 and 5 yields none, since 2 is not above 2.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "SACNAME"})]
        [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivityCategory__ParentChild [!Double:LeftNum:Default:@LeftNum], [!Double:RightNum:Default:@RightNum], [!String:ChildSecurityActivityCategoryId:Default:@ChildSecurityActivityCategoryId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SACNAME"}, new string[] {
                "SACNAME"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"})]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivityCategory__ParentChild (@LeftNum System.Double, @RightNum System.Double, @ChildSecurityActivityCategoryId System.String) AS SELECT SACNAME FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE SACID = @ChildSecurityActivityCategoryId AND (SACLNUM > @LeftNum) AND (SACRNUM < @RightNum)")]
        public static DataSet SecurityActivityCategory__ParentChild(System.Double __paramLeftNum, System.Double __paramRightNum, System.String __paramChildSecurityActivityCategoryId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            _columns.Add("SACNAME");
            Hashtable _paramList = new System.Collections.Hashtable();
            // The doubles are stored boxed; the call attribute also declares these parameters as
            // Double.
            _paramList.Add("__paramLeftNum", __paramLeftNum);
            _paramList.Add("__paramRightNum", __paramRightNum);
            // Three keys are stored, each matching a token in the filter: the two bounds and the
            // child id.
            _paramList.Add("__paramChildSecurityActivityCategoryId", __paramChildSecurityActivityCategoryId);
            Hashtable _fieldList = new System.Collections.Hashtable();
            Hashtable _aliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable _QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable = null;

            // The conditions appear in a different order from the matching SQL, but all three are
            // joined by AND, so the rows selected are the same.
            _QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_SECURITYACTIVITYCATEGORY",
                @" (   SACLNUM > __paramLeftNum   AND   SACID = __paramChildSecurityActivityCategoryId   AND   SACRNUM < __paramRightNum   ) ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "");
            dataSet.Tables.Add(_QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable);
            if ((_QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable != null)) {
                dataSet.Tables[0].DefaultView.Sort = @"";
                // A count of 0 means either that the child's range is not strictly inside the
                // given bounds or that no category has that SACID.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Returns every category whose SACLNUM is below LeftNum and whose SACRNUM is above
        /// RightNum, so that its range strictly encloses (LeftNum, RightNum), with all thirteen
        /// columns in ascending SACLNUM. With LeftNum 4 and RightNum 7, rows at 1 and 10 and at 3
        /// and 8 match, in that order; a row at 4 and 10 does not, since 4 is not below 4.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityActivityCategory__SelectAllParentCategories [!Double:LeftNum:Default:@LeftNum], [!Double:RightNum:Default:@RightNum]")]
        [StoredProcedureColumnsAttribute(new string[] {
                "SACID",
                "SACNAME",
                "SACDNAM",
                "SACDESC",
                "SACRORD",
                "SACPACI",
                "SACLNUM",
                "SACRNUM",
                "SACDSPL",
                "SACTRCK",
                "SACOSTM",
                "SACDSTM",
                "SACTSTM"})]
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityActivityCategory__SelectAllParentCategories (@LeftNum System.Double, @RightNum System.Double) AS SELECT SACID, SACNAME, SACDNAM, SACDESC, SACRORD, SACPACI, SACLNUM, SACRNUM, SACDSPL, SACTRCK, SACOSTM, SACDSTM, SACTSTM FROM QXM_MASTER_SECURITYACTIVITYCATEGORY WHERE (SACLNUM < @LeftNum AND SACRNUM > @RightNum) ORDER BY SACLNUM")]
        [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYACTIVITYCATEGORY")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                "SACID",
                "SACNAME",
                "SACDNAM",
                "SACDESC",
                "SACRORD",
                "SACPACI",
                "SACLNUM",
                "SACRNUM",
                "SACDSPL",
                "SACTRCK",
                "SACOSTM",
                "SACDSTM",
                "SACTSTM"}, new string[] {
                "SACID",
                "SACNAME",
                "SACDNAM",
                "SACDESC",
                "SACRORD",
                "SACPACI",
                "SACLNUM",
                "SACRNUM",
                "SACDSPL",
                "SACTRCK",
                "SACOSTM",
                "SACDSTM",
                "SACTSTM"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"}, new string[] {
                "QXM_MASTER_SECURITYACTIVITYCATEGORY"})]
        public static DataSet SecurityActivityCategory__SelectAllParentCategories(System.Double __paramLeftNum, System.Double __paramRightNum, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null))
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new System.Data.DataSet();
            StringCollection _columns = new System.Collections.Specialized.StringCollection();
            // Returns all thirteen category columns as listed in the attributes, so each enclosing
            // category comes back whole.
            _columns.Add("SACID");
            _columns.Add("SACNAME");
            _columns.Add("SACDNAM");
            _columns.Add("SACDESC");
            _columns.Add("SACRORD");
            _columns.Add("SACPACI");
            _columns.Add("SACLNUM");
            _columns.Add("SACRNUM");
            _columns.Add("SACDSPL");
            _columns.Add("SACTRCK");
            _columns.Add("SACOSTM");
            _columns.Add("SACDSTM");
            _columns.Add("SACTSTM");
            // The bounds go in as doubles, matching the Double types in the call attribute; an
            // integer bound such as 4 is widened to 4.0 at the call.
            Hashtable _paramList = new System.Collections.Hashtable();
            // A row equal to the given bounds fails the strict comparisons, so passing a
            // category's own SACLNUM and SACRNUM leaves that category out of its result.
            _paramList.Add("__paramLeftNum", __paramLeftNum);
            _paramList.Add("__paramRightNum", __paramRightNum);
            Hashtable _fieldList = new System.Collections.Hashtable();
            Hashtable _aliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            DataTable _QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable = null;

            // The last argument asks the scan for SACLNUM order, matching the ORDER BY of the SQL;
            // the other methods pass an empty string.
            _QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable = dbconnection.ExecuteScan(
                "QXM_MASTER_SECURITYACTIVITYCATEGORY",
                @" (   SACLNUM < __paramLeftNum   AND   SACRNUM > __paramRightNum   ) ",
                _paramList,
                _fieldList,
                _columns,
                _aliasList,
                LockAction.None, "SACLNUM");
            dataSet.Tables.Add(_QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable);
            if ((_QXM_MASTER_SECURITYACTIVITYCATEGORYDataTable != null)) {
                // The view is sorted on SACLNUM too. DefaultView.Sort orders only the view, so
                // reading Rows directly relies on the order the scan returned.
                dataSet.Tables[0].DefaultView.Sort = @"SACLNUM";
                // Counts the enclosing rows found; if there are none, the count is 0.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

    }
}
