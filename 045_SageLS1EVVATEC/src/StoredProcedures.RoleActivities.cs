/*
 * Read-only lookups over role-to-activity links. Each static method takes one or two string keys
 * and an IDataBridge. It scans QXM_MASTER_SECURITYROLE_ACTIVITY, alone or paired with
 * QXM_MASTER_SECURITYACTIVITY or QXM_MASTER_ACTIVITY_TO_CATEGORY, or it scans
 * QXM_MASTER_SECURITYROLE_CATEGORY. The rows come back as the first table of a new DataSet. Every
 * method runs the same sequence: reject a null connection, list the output columns, store the keys
 * under the token names used in the filter text, call ExecuteScan with no lock and an empty sort,
 * then report the row count through recordsaffected. The attributes above each method carry its
 * query text and call string, and the method bodies never read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using Sage.LiveCode.CodeSpace;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
    public partial class StoredProcedures
    {
        /// <summary>
        /// Lookup by role that joins each link row to its activity, adding SAACTNM, SADPLNM and
        /// SADESC to the link columns. Rows are matched where the link's SRSAAID equals the
        /// activity's SAACTID. The first two alias arrays pair each result alias with its qualified
        /// column by position. The table arrays name the two tables in the same order as the table
        /// list passed to ExecuteScan.
        /// </summary>
        [StoredProcedureAliasInformation(
             new string[] {
              "SAACTNM",
              "SADPLNM",
              "SADESC",
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYACTIVITY.SAACTNM",
              "QXM_MASTER_SECURITYACTIVITY.SADPLNM",
              "QXM_MASTER_SECURITYACTIVITY.SADESC",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY" ,
              "QXM_MASTER_SECURITYACTIVITY"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY" ,
              "QXM_MASTER_SECURITYACTIVITY"}
        )]

        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "QXM_MASTER_SECURITYACTIVITY.SAACTNM",
            "QXM_MASTER_SECURITYACTIVITY.SADPLNM",
            "QXM_MASTER_SECURITYACTIVITY.SADESC",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"})]
        [StoredProcedureOriginalQuery("create procedure SecurityRole_SecurityActivity__SelectByFKSecurityRoleIdWithName (@SecurityRoleId System.String) AS SELECT QXM_MASTER_SECURITYACTIVITY.SAACTNM AS SAACTNM, QXM_MASTER_SECURITYACTIVITY.SADPLNM AS SADPLNM, QXM_MASTER_SECURITYACTIVITY.SADESC AS SADESC, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AS SRSARID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SRSAAID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1 AS SRSALV1, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2 AS SRSALV2, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST AS SRSAOST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST AS SRSADST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST AS SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYACTIVITY WHERE QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=@SecurityRoleId AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID")]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectByFKSecurityRoleIdWithName [!String:SecurityRoleId:Default:@SecurityRoleId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectByFKSecurityRoleIdWithName [!String:SecurityRoleId:Default:@SecurityRoleId]")]
        public static DataSet SecurityRole_SecurityActivity__SelectByFKSecurityRoleIdWithName(
            System.String __paramSecurityRoleId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // Names are table-qualified because two tables are scanned. SAACTID takes part only in
          // the join condition and is not requested as an output column.
          columns.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM");
          columns.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM");
          columns.Add("QXM_MASTER_SECURITYACTIVITY.SADESC");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // The key is spelled exactly like the token in the filter string given to ExecuteScan,
          // so renaming one without the other breaks the match between value and condition.
          sparams.Add("__paramSecurityRoleId", __paramSecurityRoleId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();
          // Maps each qualified output column to its bare alias, one entry for each of the ten
          // columns listed above. Hashtable keeps no insertion order, so the shuffled order here
          // has no effect, but adding the same key twice would throw ArgumentException.
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID", "SRSARID");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2", "SRSALV2");
          tablejoins.Add("QXM_MASTER_SECURITYACTIVITY.SAACTNM", "SAACTNM");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID", "SRSAAID");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST", "SRSATST");
          tablejoins.Add("QXM_MASTER_SECURITYACTIVITY.SADESC", "SADESC");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "SRSALV1");
          tablejoins.Add("QXM_MASTER_SECURITYACTIVITY.SADPLNM", "SADPLNM");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST", "SRSAOST");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST", "SRSADST");

          // As an out parameter, recordsaffected must be assigned before the method returns. It
          // starts at 0 and takes the row count only inside the block below.
          recordsaffected = 0;
          DataTable T = null;
          // The filter ANDs the role match with the join condition. For example, a role with three
          // link rows whose SRSAAID values all find an activity yields three rows, while a link
          // whose SRSAAID has no matching SAACTID drops out through the equality. LockAction.None
          // requests no lock for the scan.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYACTIVITY", @" QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = __paramSecurityRoleId   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          // The scan result becomes Tables[0], the index used by the lines below.
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
            // An empty sort string leaves the default view in the order the rows came back from
            // the scan.
            retval.Tables[0].DefaultView.Sort = "";
            // With the three-row example above, recordsaffected becomes 3.
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }

        /// <summary>
        /// Lookup by activity category that returns only link-table columns. A link row qualifies
        /// when its SRSAAID equals a SASACAI in QXM_MASTER_ACTIVITY_TO_CATEGORY whose SASACCI is
        /// the given category. The query text says SELECT DISTINCT because one activity listed more
        /// than once for the category would otherwise repeat its link rows.
        /// </summary>
        [StoredProcedureAliasInformation(
             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST",
              "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"} ,

             new string[] {
              "QXM_MASTER_ACTIVITY_TO_CATEGORY" ,
              "QXM_MASTER_SECURITYROLE_ACTIVITY"} ,

             new string[] {
              "QXM_MASTER_ACTIVITY_TO_CATEGORY" ,
              "QXM_MASTER_SECURITYROLE_ACTIVITY"}
        )]

        [StoredProcedureTableName("QXM_MASTER_ACTIVITY_TO_CATEGORY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST",
            "QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityRole_SecurityActivity__SelectBySecurityActivityCategoryId (@SecurityActivityCategoryId System.String) AS SELECT DISTINCT QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AS SRSARID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID AS SRSAAID, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1 AS SRSALV1, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2 AS SRSALV2, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST AS SRSAOST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST AS SRSADST, QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST AS SRSATST FROM QXM_MASTER_ACTIVITY_TO_CATEGORY, QXM_MASTER_SECURITYROLE_ACTIVITY WHERE QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI=@SecurityActivityCategoryId AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI")]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityActivityCategoryId [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityActivityCategoryId [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
        public static DataSet SecurityRole_SecurityActivity__SelectBySecurityActivityCategoryId(
            System.String __paramSecurityActivityCategoryId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // These are qualified for the two-table scan. No column of the category table is listed,
          // so SASACCI and SASACAI only filter and join.
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST");
          columns.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // Key spelling must match the token in the filter string below.
          sparams.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();
          // Seven entries, one per output column, all from the link table.
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID", "SRSARID");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAOST", "SRSAOST");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID", "SRSAAID");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSATST", "SRSATST");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV2", "SRSALV2");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSALV1", "SRSALV1");
          tablejoins.Add("QXM_MASTER_SECURITYROLE_ACTIVITY.SRSADST", "SRSADST");

          recordsaffected = 0;
          DataTable T = null;
          // Category match ANDed with the join on SRSAAID = SASACAI. If activity A sits twice
          // under the category, each link row for A satisfies the condition twice, which is the
          // duplicate case the next step handles.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_ACTIVITY_TO_CATEGORY,QXM_MASTER_SECURITYROLE_ACTIVITY", @" QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACCI = __paramSecurityActivityCategoryId   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_ACTIVITY_TO_CATEGORY.SASACAI ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
      // Runs before the sort and the count, and retval is replaced by the DataSet ApplyDistinct
      // returns. The recordsaffected value therefore describes the returned DataSet, not the raw
      // scan.
      retval = Distinct.ApplyDistinct(retval);
            retval.Tables[0].DefaultView.Sort = "";
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }

        /// <summary>
        /// Lists every link row for one activity, across all roles. Only one table is involved, so
        /// column names are unqualified and each alias equals its column name.
        /// </summary>
        [StoredProcedureAliasInformation(
             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"}
        )]

        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "SRSARID",
            "SRSAAID",
            "SRSALV1",
            "SRSALV2",
            "SRSAOST",
            "SRSADST",
            "SRSATST"})]
        [StoredProcedureOriginalQuery("create procedure SecurityRole_SecurityActivity__SelectBySecurityActivityId (@SecurityActivityId System.String) AS SELECT SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSAAID=@SecurityActivityId")]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityActivityId [!String:SecurityActivityId:Default:@SecurityActivityId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityActivityId [!String:SecurityActivityId:Default:@SecurityActivityId]")]
        public static DataSet SecurityRole_SecurityActivity__SelectBySecurityActivityId(
            System.String __paramSecurityActivityId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // Unqualified names suffice for a single-table scan, which is also why tablejoins stays
          // empty below.
          columns.Add("SRSARID");
          columns.Add("SRSAAID");
          columns.Add("SRSALV1");
          columns.Add("SRSALV2");
          columns.Add("SRSAOST");
          columns.Add("SRSADST");
          columns.Add("SRSATST");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // Key spelling must match the token in the filter string.
          sparams.Add("__paramSecurityActivityId", __paramSecurityActivityId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();

          recordsaffected = 0;
          DataTable T = null;
          // A single condition on the activity column, SRSAAID.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY", @" SRSAAID = __paramSecurityActivityId ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
            // An empty sort keeps scan order.
            retval.Tables[0].DefaultView.Sort = "";
            // The count equals the number of roles linked to the activity, one row per link.
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }

        /// <summary>
        /// Lists every link row for one role from the link table alone. Unlike the first lookup, it
        /// returns no activity name or description.
        /// </summary>
        [StoredProcedureAliasInformation(
             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"}
        )]

        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "SRSARID",
            "SRSAAID",
            "SRSALV1",
            "SRSALV2",
            "SRSAOST",
            "SRSADST",
            "SRSATST"})]
        [StoredProcedureOriginalQuery("create procedure SecurityRole_SecurityActivity__SelectBySecurityRoleId (@SecurityRoleId System.String) AS SELECT SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSARID=@SecurityRoleId")]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]
        public static DataSet SecurityRole_SecurityActivity__SelectBySecurityRoleId(
            System.String __paramSecurityRoleId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // Same seven link columns, unqualified for a single-table scan.
          columns.Add("SRSARID");
          columns.Add("SRSAAID");
          columns.Add("SRSALV1");
          columns.Add("SRSALV2");
          columns.Add("SRSAOST");
          columns.Add("SRSADST");
          columns.Add("SRSATST");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // Key spelling must match the token in the filter string.
          sparams.Add("__paramSecurityRoleId", __paramSecurityRoleId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();

          recordsaffected = 0;
          DataTable T = null;
          // Filters on the role column, SRSARID, only.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY", @" SRSARID = __paramSecurityRoleId ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
            // An empty sort keeps scan order.
            retval.Tables[0].DefaultView.Sort = "";
            // The count is the number of link rows found for the role.
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }

        /// <summary>
        /// Lookup of the link rows for one role and activity pair, on the link table alone.
        /// </summary>
        [StoredProcedureAliasInformation(
             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "SRSARID",
              "SRSAAID",
              "SRSALV1",
              "SRSALV2",
              "SRSAOST",
              "SRSADST",
              "SRSATST"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_ACTIVITY"}
        )]

        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "SRSARID",
            "SRSAAID",
            "SRSALV1",
            "SRSALV2",
            "SRSAOST",
            "SRSADST",
            "SRSATST"})]
        [StoredProcedureOriginalQuery("create procedure SecurityRole_SecurityActivity__SelectBySecurityRoleIdSecurityActivityId (@SecurityRoleId System.String, @SecurityActivityId System.String) AS SELECT SRSARID, SRSAAID, SRSALV1, SRSALV2, SRSAOST, SRSADST, SRSATST FROM QXM_MASTER_SECURITYROLE_ACTIVITY WHERE SRSARID=@SecurityRoleId AND SRSAAID=@SecurityActivityId")]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityRoleIdSecurityActivityId [!String:SecurityRoleId:Default:@SecurityRoleId], [!String:SecurityActivityId:Default:@SecurityActivityId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivity__SelectBySecurityRoleIdSecurityActivityId [!String:SecurityRoleId:Default:@SecurityRoleId], [!String:SecurityActivityId:Default:@SecurityActivityId]")]
        public static DataSet SecurityRole_SecurityActivity__SelectBySecurityRoleIdSecurityActivityId(
            System.String __paramSecurityRoleId,
            System.String __paramSecurityActivityId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // Same seven link columns, unqualified for a single-table scan.
          columns.Add("SRSARID");
          columns.Add("SRSAAID");
          columns.Add("SRSALV1");
          columns.Add("SRSALV2");
          columns.Add("SRSAOST");
          columns.Add("SRSADST");
          columns.Add("SRSATST");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // Two entries, each keyed by the token of its own condition in the filter string.
          sparams.Add("__paramSecurityRoleId", __paramSecurityRoleId);
          // If this key repeated the role key instead, Hashtable.Add would throw.
          sparams.Add("__paramSecurityActivityId", __paramSecurityActivityId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();

          recordsaffected = 0;
          DataTable T = null;
          // Both conditions must hold. For role R1 and activity A1, a row for R1 with A2, or for
          // R2 with A1, is excluded.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_ACTIVITY", @" SRSARID = __paramSecurityRoleId   AND   SRSAAID = __paramSecurityActivityId ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
            // An empty sort keeps scan order.
            retval.Tables[0].DefaultView.Sort = "";
            // A count of 0 means the scan found no link for that pair.
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }

        /// <summary>
        /// Lists rows of QXM_MASTER_SECURITYROLE_CATEGORY whose SRSACCI equals the given category.
        /// The attributes appear in a different order from the other methods, but each holds the
        /// same kind of data.
        /// </summary>
        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_CATEGORY")]
        [StoredProcedureColumnsAttribute(new string[] {
            "SRSACRI",
            "SRSACCI",
            "SRSACOS",
            "SRSACDS",
            "SRSACTS"})]
        // call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId [!String:SecurityActivityCategoryId:Default:@SecurityActivityCategoryId]")]
        [StoredProcedureAliasInformation(
             new string[] {
              "SRSACRI",
              "SRSACCI",
              "SRSACOS",
              "SRSACDS",
              "SRSACTS"} ,

             new string[] {
              "SRSACRI",
              "SRSACCI",
              "SRSACOS",
              "SRSACDS",
              "SRSACTS"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_CATEGORY"} ,

             new string[] {
              "QXM_MASTER_SECURITYROLE_CATEGORY"}
        )]

        [StoredProcedureOriginalQuery("create procedure SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId (@SecurityActivityCategoryId System.String) AS SELECT SRSACRI, SRSACCI, SRSACOS, SRSACDS, SRSACTS FROM QXM_MASTER_SECURITYROLE_CATEGORY WHERE SRSACCI=@SecurityActivityCategoryId")]
        public static DataSet SecurityRole_SecurityActivityCategory__SelectByFKSecurityActivityCategoryId(
            System.String __paramSecurityActivityCategoryId,
            IDataBridge dbconnection,
            out Int32 recordsaffected)
        {
          // Validate the input data
          if (dbconnection == null) throw new StoredProcedureException("Bad Connection");

          // Declare the return value
          DataSet retval = new DataSet();

          // Declare the columns to return
          StringCollection columns = new StringCollection();
          // Five unqualified columns for this single-table scan.
          columns.Add("SRSACRI");
          columns.Add("SRSACCI");
          columns.Add("SRSACOS");
          columns.Add("SRSACDS");
          columns.Add("SRSACTS");

          // Declare the query parameters
          Hashtable sparams = new Hashtable();
          // Key spelling must match the token in the filter string.
          sparams.Add("__paramSecurityActivityCategoryId", __paramSecurityActivityCategoryId);

          // Declare the sort
          Hashtable orderby = new Hashtable();

          // Declare the table joins
          Hashtable tablejoins = new Hashtable();

          recordsaffected = 0;
          DataTable T = null;
          // Filters on SRSACCI only, with no joins.
          T = dbconnection.ExecuteScan(@"QXM_MASTER_SECURITYROLE_CATEGORY", @" SRSACCI = __paramSecurityActivityCategoryId ", sparams, orderby, columns, tablejoins, LockAction.None, @"");
          retval.Tables.Add(T);

          // If exists table sort it
          if (T != null)
          {
            // An empty sort keeps scan order.
            retval.Tables[0].DefaultView.Sort = "";
            // The count is the number of rows found for the category.
            recordsaffected = retval.Tables[0].Rows.Count;
          }

          // Return with the table
          return retval;
        }
    }
}
