/*
 * Reads the link table that pairs security roles with security users through an IDataBridge, each
 * static method running one fixed filtered scan and returning the rows in a new DataSet. Every
 * method follows the same path: it rejects a null connection, lists the columns to fetch, puts its
 * arguments into a parameter Hashtable, builds an alias map for joined tables, calls ExecuteScan
 * once, wraps the table it gets back in a DataSet and reports the row count through
 * recordsaffected. The methods share no fields and keep all state in locals, so they can be called
 * in any order. The attributes on each method store its query text, column list, alias layout,
 * main table and call descriptor next to the C# that carries that query out.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.LS1.EVVATEC
{
    public partial class StoredProcedures
    {
	/// <summary>
	/// Lists every role member together with the user's SUUSRNM and SUDESC. It scans the link table
	/// and QXM_MASTER_SECURITYUSER together, keeping link rows whose SRSURID equals the given role
	/// id and whose SRSUUID equals a user's SUUSRID. Example: role "R1" with three link rows, two
	/// of whose user ids exist in the user table, gives two rows and recordsaffected = 2. The third
	/// row can't meet the equality.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectByFKSecurityRoleIdWithName (@SecurityRoleId System.String) AS SELECT QXM_MASTER_SECURITYUSER.SUUSRNM AS SUUSRNM, QXM_MASTER_SECURITYUSER.SUDESC AS SUDESC, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AS SRSURID, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AS SRSUUID, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST AS SRSUOST, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST AS SRSUDST, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST AS SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYUSER WHERE QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=@SecurityRoleId AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID")]
    [StoredProcedureColumnsAttribute("QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SUUSRNM", "SUDESC", "SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYUSER.SUDESC", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectByFKSecurityRoleIdWithName [!String:SecurityRoleId:Default:@SecurityRoleId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectByFKSecurityRoleIdWithName(String __paramSecurityRoleId, IDataBridge dbconnection, out int recordsaffected)
        {
            // This check runs before anything else, so the method never builds collections or
            // calls into the bridge without a connection.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // A fresh DataSet on each call, so callers never share result tables.
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Order matches the SELECT list in the query attribute above. Columns are
            // table-qualified because two tables take part in the scan.
            StringCollection __columns = new StringCollection();
            __columns.Add("QXM_MASTER_SECURITYUSER.SUUSRNM");
            __columns.Add("QXM_MASTER_SECURITYUSER.SUDESC");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST");
            // The key written here is the token that stands for the value inside the filter string
            // passed to ExecuteScan. Hashtable accepts a null value, so a null role id gets stored
            // as is. How it then compares is up to the bridge.
            Hashtable __parameters = new Hashtable();
            __parameters.Add("__paramSecurityRoleId", __paramSecurityRoleId);
            // Left empty. The join is written as an equality in the filter text, not as a join
            // type per table.
            Hashtable __tableJoinTypeMapping = new Hashtable();
            // Maps each qualified column to the bare alias from the query attribute, the same
            // pairs as StoredProcedureAliasInformationAttribute. A Hashtable has no order, so
            // insertion order here doesn't matter.
            Hashtable __columnNameMapping = new Hashtable();
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "SRSUDST");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "SRSUUID");
            __columnNameMapping.Add("QXM_MASTER_SECURITYUSER.SUUSRNM", "SUUSRNM");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "SRSUOST");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST", "SRSUTST");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "SRSURID");
            __columnNameMapping.Add("QXM_MASTER_SECURITYUSER.SUDESC", "SUDESC");
            // Set before the scan so the out parameter has a value on every path that returns
            // normally.
            recordsaffected = 0;
            DataTable returnedTable = null;
            // The table list is comma-separated and the filter holds both the parameter match and
            // the join condition. LockAction.None is passed, and the result is whatever DataTable
            // the bridge hands back.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYUSER", " QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = __paramSecurityRoleId   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            // The scanned table becomes Tables[0], the only table in the DataSet, which is what
            // the lines below index.
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                // An empty Sort string asks the default view for no ordering, so rows stay in the
                // order the scan produced.
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count is the rows read, not rows changed. Three matching rows give
                // recordsaffected = 3.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            // The caller owns the returned DataSet and its single table.
            return dataSet;
        }

        /// <summary>
        /// Fetches the raw link rows for one user from QXM_MASTER_SECURITYROLE_SECURITYUSER alone,
        /// with no joined names. Its columns, filter and result are built exactly like
        /// SecurityRole_SecurityUser__SelectBySecurityUserId further down.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectByFKSecurityUserId (@SecurityUserId System.String) AS SELECT SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSUUID=@SecurityUserId")]
    [StoredProcedureColumnsAttribute("SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectByFKSecurityUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectByFKSecurityUserId(String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected)
        {
            // Same guard as the other methods, thrown before any work begins.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Bare column names are enough here because only one table is scanned.
            StringCollection __columns = new StringCollection();
            __columns.Add("SRSURID");
            __columns.Add("SRSUUID");
            __columns.Add("SRSUOST");
            __columns.Add("SRSUDST");
            __columns.Add("SRSUTST");
            Hashtable __parameters = new Hashtable();
            // The key matches the token in the single-table filter below.
            __parameters.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable __tableJoinTypeMapping = new Hashtable();
            // Stays empty. With one table and unqualified columns, there are no qualified names to
            // turn into aliases.
            Hashtable __columnNameMapping = new Hashtable();
            recordsaffected = 0;
            DataTable returnedTable = null;
            // A single table with no join condition. Every link row whose SRSUUID equals the user
            // id comes back, whether or not the role or user it points to exists.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", " SRSUUID = __paramSecurityUserId ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // Zero rows leaves recordsaffected at 0 and still returns a DataSet holding an
                // empty table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Lists the roles one user belongs to, with the role's SRRLNAM and SRDESC. This mirrors
        /// the first method with the sides swapped: the filter fixes SRSUUID to the user id and
        /// joins SRSURID to QXM_MASTER_SECURITYROLE.SRRLID. Example: user "U7" in roles "R1" and
        /// "R2", both present in the role table, gives two rows, one per role.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectByFKSecurityUserIdWithName (@SecurityUserId System.String) AS SELECT QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM, QXM_MASTER_SECURITYROLE.SRDESC AS SRDESC, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AS SRSURID, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AS SRSUUID, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST AS SRSUOST, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST AS SRSUDST, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST AS SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=@SecurityUserId AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=QXM_MASTER_SECURITYROLE.SRRLID")]
    [StoredProcedureColumnsAttribute("QXM_MASTER_SECURITYROLE.SRRLNAM", "QXM_MASTER_SECURITYROLE.SRDESC", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST")]
        [StoredProcedureAliasInformationAttribute(new String[] {"SRRLNAM", "SRDESC", "SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE.SRRLNAM", "QXM_MASTER_SECURITYROLE.SRDESC", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectByFKSecurityUserIdWithName [!String:SecurityUserId:Default:@SecurityUserId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectByFKSecurityUserIdWithName(String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Qualified names, since the role table and the link table are both in the scan.
            StringCollection __columns = new StringCollection();
            __columns.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
            __columns.Add("QXM_MASTER_SECURITYROLE.SRDESC");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST");
            __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST");
            Hashtable __parameters = new Hashtable();
            // The key matches the token in this method's filter string.
            __parameters.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable __tableJoinTypeMapping = new Hashtable();
            // One entry for each column in __columns. Without the pairs, the result would not
            // carry the bare aliases named in the query attribute.
            Hashtable __columnNameMapping = new Hashtable();
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE.SRDESC", "SRDESC");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "SRSUUID");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUOST", "SRSUOST");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUTST", "SRSUTST");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "SRRLNAM");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "SRSURID");
            __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUDST", "SRSUDST");
            recordsaffected = 0;
            DataTable returnedTable = null;
            // The link table comes first in the table list, as in the query's FROM clause. The
            // filter pairs the user id match with the role join condition.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = __paramSecurityUserId   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = QXM_MASTER_SECURITYROLE.SRRLID ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // Counts joined rows. A link row whose SRSURID matches no SRRLID can't meet the
                // equality, so it isn't counted.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Fetches the raw link rows for one role, with no user names, by scanning only
        /// QXM_MASTER_SECURITYROLE_SECURITYUSER on SRSURID.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectBySecurityRoleId (@SecurityRoleId System.String) AS SELECT SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSURID=@SecurityRoleId")]
    [StoredProcedureColumnsAttribute("SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectBySecurityRoleId [!String:SecurityRoleId:Default:@SecurityRoleId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectBySecurityRoleId(String __paramSecurityRoleId, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // The same five unqualified link columns as the other single-table lookups.
            StringCollection __columns = new StringCollection();
            __columns.Add("SRSURID");
            __columns.Add("SRSUUID");
            __columns.Add("SRSUOST");
            __columns.Add("SRSUDST");
            __columns.Add("SRSUTST");
            Hashtable __parameters = new Hashtable();
            // The key matches the token in the filter below. A role with no members gives an empty
            // table and recordsaffected = 0.
            __parameters.Add("__paramSecurityRoleId", __paramSecurityRoleId);
            Hashtable __tableJoinTypeMapping = new Hashtable();
            Hashtable __columnNameMapping = new Hashtable();
            recordsaffected = 0;
            DataTable returnedTable = null;
            // No join and no alias map are needed, because all columns come from the one scanned
            // table.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", " SRSURID = __paramSecurityRoleId ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                // No ordering is applied, so row order is whatever ExecuteScan returns.
                dataSet.Tables[0].DefaultView.Sort = "";
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Takes both a role id and a user id and scans only the link table. It carries both values
        /// to the bridge under their own keys.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectBySecurityRoleIdSecurityUserId (@SecurityRoleId System.String, @SecurityUserId System.String) AS SELECT SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSURID=@SecurityRoleId SRSUUID=@SecurityUserId")]
    [StoredProcedureColumnsAttribute("SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectBySecurityRoleIdSecurityUserId [!String:SecurityRoleId:Default:@SecurityRoleId], [!String:SecurityUserId:Default:@SecurityUserId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectBySecurityRoleIdSecurityUserId(String __paramSecurityRoleId, String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // Same column set as the other single-table lookups, so callers can read any of these
            // results with the same column names.
            StringCollection __columns = new StringCollection();
            __columns.Add("SRSURID");
            __columns.Add("SRSUUID");
            __columns.Add("SRSUOST");
            __columns.Add("SRSUDST");
            __columns.Add("SRSUTST");
            Hashtable __parameters = new Hashtable();
            // Both ids go in the one Hashtable under separate keys. Each key matches one token in
            // the filter string below.
            __parameters.Add("__paramSecurityRoleId", __paramSecurityRoleId);
            __parameters.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable __tableJoinTypeMapping = new Hashtable();
            Hashtable __columnNameMapping = new Hashtable();
            recordsaffected = 0;
            DataTable returnedTable = null;
            // Both parameter tokens appear in this filter, so both Hashtable keys are referenced
            // by the scan.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", " SRSURID = __paramSecurityRoleId SRSUUID=__paramSecurityUserId ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // Counts whatever rows the scan returned for this pair of ids.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Fetches the raw link rows for one user by SRSUUID from the link table only. Attributes,
        /// columns and filter are the same as SecurityRole_SecurityUser__SelectByFKSecurityUserId.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_SecurityUser__SelectBySecurityUserId (@SecurityUserId System.String) AS SELECT SRSURID, SRSUUID, SRSUOST, SRSUDST, SRSUTST FROM QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE SRSUUID=@SecurityUserId")]
    [StoredProcedureColumnsAttribute("SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"SRSURID", "SRSUUID", "SRSUOST", "SRSUDST", "SRSUTST"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_SecurityUser__SelectBySecurityUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
        public static System.Data.DataSet SecurityRole_SecurityUser__SelectBySecurityUserId(String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet dataSet = new System.Data.DataSet();
            StringCollection __columns = new StringCollection();
            __columns.Add("SRSURID");
            __columns.Add("SRSUUID");
            __columns.Add("SRSUOST");
            __columns.Add("SRSUDST");
            __columns.Add("SRSUTST");
            Hashtable __parameters = new Hashtable();
            // The key matches the token in the filter string passed below.
            __parameters.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable __tableJoinTypeMapping = new Hashtable();
            Hashtable __columnNameMapping = new Hashtable();
            recordsaffected = 0;
            DataTable returnedTable = null;
            // A single-table scan on the user id. No join means link rows are returned even when
            // the user or role they name is missing elsewhere.
            returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_SECURITYUSER", " SRSUUID = __paramSecurityUserId ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
            dataSet.Tables.Add(returnedTable);
            if (returnedTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count covers only the rows this one scan read.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }
            return dataSet;
        }

        /// <summary>
        /// Takes no arguments and returns every user-role pairing in one scan across all three
        /// tables, with the user's SUUSRNM and the role's SRRLNAM beside the two ids. Only roles
        /// whose SRDISPL is true are kept. A user in two such roles gives two rows, and a role with
        /// SRDISPL false drops out of the result entirely.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("create procedure SecurityRole_UserRolesAssociations() AS SELECT QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AS SRSUUID, QXM_MASTER_SECURITYUSER.SUUSRNM AS SUUSRNM, QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AS SRSURID, QXM_MASTER_SECURITYROLE.SRRLNAM AS SRRLNAM FROM QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE, QXM_MASTER_SECURITYROLE_SECURITYUSER WHERE QXM_MASTER_SECURITYUSER.SUUSRID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRDISPL=true")]
    [StoredProcedureColumnsAttribute("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE.SRRLNAM")]
    [StoredProcedureAliasInformationAttribute(new String[] {"SRSUUID", "SUUSRNM", "SRSURID", "SRRLNAM"}, new String[] {"QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "QXM_MASTER_SECURITYROLE.SRRLNAM"}, new String[] {"QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER"}, new String[] {"QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE", "QXM_MASTER_SECURITYROLE_SECURITYUSER"})]
    [StoredProcedureTableNameAttribute("QXM_MASTER_SECURITYUSER")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityRole_UserRolesAssociations ")]
    public static System.Data.DataSet SecurityRole_UserRolesAssociations(IDataBridge dbconnection, out int recordsaffected)
    {
      // Even with no arguments, the connection is still checked first.
      if (dbconnection == null)
      {
        throw new StoredProcedureException("Bad Connection");
      }
      System.Data.DataSet dataSet = new System.Data.DataSet();
      StringCollection __columns = new StringCollection();
      __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID");
      __columns.Add("QXM_MASTER_SECURITYUSER.SUUSRNM");
      __columns.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID");
      __columns.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
      // Stays empty because the query has no parameters. ExecuteScan still gets the Hashtable
      // rather than null.
      Hashtable __parameters = new Hashtable();
      Hashtable __tableJoinTypeMapping = new Hashtable();
      // Four qualified columns, each mapped to the bare alias used in the query attribute.
      Hashtable __columnNameMapping = new Hashtable();
      __columnNameMapping.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "SRRLNAM");
      __columnNameMapping.Add("QXM_MASTER_SECURITYUSER.SUUSRNM", "SUUSRNM");
      __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID", "SRSURID");
      __columnNameMapping.Add("QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID", "SRSUUID");
      recordsaffected = 0;
      DataTable returnedTable = null;
      // The user table is listed first, matching StoredProcedureTableNameAttribute on this method.
      // The filter joins the link table to the user table on SRSUUID and to the role table on
      // SRSURID, then applies the SRDISPL condition as a literal.
      returnedTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE,QXM_MASTER_SECURITYROLE_SECURITYUSER", " QXM_MASTER_SECURITYUSER.SUUSRID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true ", __parameters, __tableJoinTypeMapping, __columns, __columnNameMapping, LockAction.None, "");
      dataSet.Tables.Add(returnedTable);
      if (returnedTable != null)
      {
        // Leaves rows unsorted. A caller needing them grouped by user or by role has to set its
        // own Sort on the returned view.
        dataSet.Tables[0].DefaultView.Sort = "";
        recordsaffected = dataSet.Tables[0].Rows.Count;
      }
      // recordsaffected holds the number of user-role pairs returned, or 0 when none match.
      return dataSet;
        }
    }
}
