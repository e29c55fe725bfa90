/*
 * Runs fixed lookups against security-user tables, plus one conditional update, each through the
 * Sage.Data.CRE data bridge. Each lookup method checks the connection and builds a list of columns
 * to return. It puts its arguments in a hashtable keyed by the same "__param…" tokens that its
 * filter string uses, calls ExecuteScan with no locking, and wraps the resulting table in a new
 * DataSet whose row count comes back through recordsaffected. The final method instead sends a
 * filtered update through ExecuteNonQuery and returns a table only if the bridge gave it columns.
 * The methods share no state, and each call builds its own collections, so they can be called in
 * any order.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using Sage.Data.CRE;
namespace Sage.LS1.EVVATEC
{
    public partial class StoredProcedures
    {
        /// <summary>
        /// Returns the SUGUID of each QXM_MASTER_SECURITYUSER row whose SUUSRNM equals the given
        /// name. The attributes hold the SQL form of the query, the column and alias lists, and the
        /// call path the engine uses to reach this method, while the body repeats the same WHERE
        /// clause in ExecuteScan's filter syntax. A change to the query has to be made in both
        /// places.
        /// </summary>
        [StoredProcedureColumns(new System.String[] { "SUGUID" })]
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserGUIDFromName (@SecurityUserName System.String) as SELECT SUGUID FROM QXM_MASTER_SECURITYUSER WHERE SUUSRNM=@SecurityUserName")]
        [StoredProcedureAliasInformation(new System.String[] { "SUGUID" }, new System.String[] { "SUGUID" }, new System.String[] { "QXM_MASTER_SECURITYUSER" }, new System.String[] { "QXM_MASTER_SECURITYUSER" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserGUIDFromName [!String:SecurityUserName:Default:@SecurityUserName]")]
        public static System.Data.DataSet SecurityUserGUIDFromName(System.String __paramSecurityUserName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            // The check comes before recordsaffected is assigned; this compiles because the throw
            // leaves the method, so a caller that passes a null bridge gets a
            // StoredProcedureException with "Bad Connection" and no result.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            // This collection limits the scan to the columns listed in StoredProcedureColumns; the
            // two lists are kept identical, so adding a column means adding it in both.
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            objColumns.Add("SUGUID");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            // The key is not the SQL parameter name from the attribute but the exact token that
            // appears inside the filter string passed to ExecuteScan; if the key and the token
            // differ, the filter refers to a value that is not in the table.
            objParameterListIn.Add("__paramSecurityUserName", __paramSecurityUserName);
            // This method changes no rows, so the update list stays empty, and the alias list
            // stays empty because the output column keeps its stored name.
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            // Set before the scan so that, when no table comes back, the caller still sees zero
            // rather than an unassigned value.
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // The filter compares SUUSRNM with the parameter token, LockAction.None asks for no
            // record locks on a read-only lookup, and the last argument is passed as an empty
            // string.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUUSRNM = __paramSecurityUserName ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                // Setting the default view's Sort to an empty string clears any ordering, so the
                // view follows the row order that the scan returned.
                objDataSet.Tables[0].DefaultView.Sort = "";
                // The count is the number of matching rows, not rows changed: a name with no match
                // gives 0, a single match gives 1, and two rows that share the name give 2.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Returns the SUUSRID of each security user whose SUUSRNM equals the given name; apart
        /// from the selected column, its steps match SecurityUserGUIDFromName.
        /// </summary>
        [StoredProcedureColumns(new System.String[] { "SUUSRID" })]
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserIdFromName (@SecurityUserName System.String) as SELECT SUUSRID FROM QXM_MASTER_SECURITYUSER WHERE SUUSRNM=@SecurityUserName")]
        [StoredProcedureAliasInformation(new System.String[] { "SUUSRID" }, new System.String[] { "SUUSRID" }, new System.String[] { "QXM_MASTER_SECURITYUSER" }, new System.String[] { "QXM_MASTER_SECURITYUSER" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserIdFromName [!String:SecurityUserName:Default:@SecurityUserName]")]
        public static System.Data.DataSet SecurityUserIdFromName(System.String __paramSecurityUserName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            // Only SUUSRID is requested, so callers read the id from the first column of the first
            // table.
            objColumns.Add("SUUSRID");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            objParameterListIn.Add("__paramSecurityUserName", __paramSecurityUserName);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // Same table and same name filter as the GUID lookup above; only the column list
            // differs.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUUSRNM = __paramSecurityUserName ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // Zero here means no user has that name, which callers can check before they index
                // into the rows.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Maps a security-user GUID back to its SUUSRNM, the reverse of SecurityUserGUIDFromName,
        /// with the parameter token renamed to match the new filter.
        /// </summary>
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureColumns(new System.String[] { "SUUSRNM" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserNameFromGUID [!String:SecurityUserGUID:Default:@SecurityUserGUID]")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserNameFromGUID (@SecurityUserGUID System.String) as SELECT SUUSRNM FROM QXM_MASTER_SECURITYUSER WHERE SUGUID=@SecurityUserGUID")]
        [StoredProcedureAliasInformation(new System.String[] { "SUUSRNM" }, new System.String[] { "SUUSRNM" }, new System.String[] { "QXM_MASTER_SECURITYUSER" }, new System.String[] { "QXM_MASTER_SECURITYUSER" })]
        public static System.Data.DataSet SecurityUserNameFromGUID(System.String __paramSecurityUserGUID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            objColumns.Add("SUUSRNM");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            // The hashtable key "__paramSecurityUserGUID" has to stay in step with the token in
            // the SUGUID filter below.
            objParameterListIn.Add("__paramSecurityUserGUID", __paramSecurityUserGUID);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // The filter matches on SUGUID; the GUID is passed as a string, as the String type in
            // the call attribute declares.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUGUID = __paramSecurityUserGUID ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // The count reports how many users carry this GUID; callers that expect exactly
                // one can compare it with 1.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Maps a security-user id (SUUSRID) to its SUUSRNM, the reverse of SecurityUserIdFromName,
        /// using the same single-column scan pattern.
        /// </summary>
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureColumns(new System.String[] { "SUUSRNM" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserNameFromId [!String:SecurityUserId:Default:@SecurityUserId]")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserNameFromId (@SecurityUserId System.String) as SELECT SUUSRNM FROM QXM_MASTER_SECURITYUSER WHERE SUUSRID=@SecurityUserId")]
        [StoredProcedureAliasInformation(new System.String[] { "SUUSRNM" }, new System.String[] { "SUUSRNM" }, new System.String[] { "QXM_MASTER_SECURITYUSER" }, new System.String[] { "QXM_MASTER_SECURITYUSER" })]
        public static System.Data.DataSet SecurityUserNameFromId(System.String __paramSecurityUserId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            objColumns.Add("SUUSRNM");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            // The id is taken as a string, so the key and the filter token both use the
            // "__paramSecurityUserId" name.
            objParameterListIn.Add("__paramSecurityUserId", __paramSecurityUserId);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // The filter compares SUUSRID with the supplied id.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SUUSRID = __paramSecurityUserId ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Finds the SUUSRNM of any security user whose SULWUSR column equals the supplied value,
        /// using the same single-table scan as the lookups above.
        /// </summary>
        [StoredProcedureColumns(new System.String[] { "SUUSRNM" })]
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserNameFromLinkedWindowsUser (@LinkedWindowsUser System.String) as SELECT SUUSRNM FROM QXM_MASTER_SECURITYUSER WHERE SULWUSR=@LinkedWindowsUser")]
        [StoredProcedureAliasInformation(new System.String[] { "SUUSRNM" }, new System.String[] { "SUUSRNM" }, new System.String[] { "QXM_MASTER_SECURITYUSER" }, new System.String[] { "QXM_MASTER_SECURITYUSER" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserNameFromLinkedWindowsUser [!String:LinkedWindowsUser:Default:@LinkedWindowsUser]")]
        public static System.Data.DataSet SecurityUserNameFromLinkedWindowsUser(System.String __paramLinkedWindowsUser, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            objColumns.Add("SUUSRNM");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            // The value is compared as given, with no trimming or case change in this method.
            objParameterListIn.Add("__paramLinkedWindowsUser", __paramLinkedWindowsUser);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // The filter matches on SULWUSR instead of the name, id or GUID columns that the other
            // lookups use.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER", " SULWUSR = __paramLinkedWindowsUser ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // Zero means no user is linked to the given value, and more than one means several
                // users share it.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Lists the roles of the named user whose SRDISPL flag is true, by joining
        /// QXM_MASTER_SECURITYUSER to QXM_MASTER_SECURITYROLE through the
        /// QXM_MASTER_SECURITYROLE_SECURITYUSER link table. It is the only lookup here that reads
        /// more than one table and renames its output columns.
        /// </summary>
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureColumns(new System.String[] { "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYROLE.SRRLID", "QXM_MASTER_SECURITYROLE.SRRLNAM", "QXM_MASTER_SECURITYROLE.SRDISPL", "QXM_MASTER_SECURITYROLE.SRRGUID" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;GetVisibleRolesForSecurityUser [!String:SecurityUserName:Default:@SecurityUserName]")]
        [StoredProcedureAliasInformation(new System.String[] { "UserName", "SecurityRoleId", "RoleName", "RoleDisplayed", "RoleGUID" }, new System.String[] { "QXM_MASTER_SECURITYUSER.SUUSRNM", "QXM_MASTER_SECURITYROLE.SRRLID", "QXM_MASTER_SECURITYROLE.SRRLNAM", "QXM_MASTER_SECURITYROLE.SRDISPL", "QXM_MASTER_SECURITYROLE.SRRGUID" }, new System.String[] { "QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE" }, new System.String[] { "QXM_MASTER_SECURITYUSER", "QXM_MASTER_SECURITYROLE_SECURITYUSER", "QXM_MASTER_SECURITYROLE" })]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE GetVisibleRolesForSecurityUser (@SecurityUserName System.String) AS SELECT QXM_MASTER_SECURITYUSER.SUUSRNM AS UserName, QXM_MASTER_SECURITYROLE.SRRLID AS SecurityRoleId, QXM_MASTER_SECURITYROLE.SRRLNAM AS RoleName, QXM_MASTER_SECURITYROLE.SRDISPL AS RoleDisplayed, QXM_MASTER_SECURITYROLE.SRRGUID AS RoleGUID FROM QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID=QXM_MASTER_SECURITYROLE.SRRLID AND QXM_MASTER_SECURITYROLE.SRDISPL=true")]
        public static System.Data.DataSet GetVisibleRolesForSecurityUser(System.String __paramSecurityUserName, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            // Columns are qualified with their table names because three tables appear in the
            // scan, and the order of this list sets the order of the returned columns.
            objColumns.Add("QXM_MASTER_SECURITYUSER.SUUSRNM");
            objColumns.Add("QXM_MASTER_SECURITYROLE.SRRLID");
            objColumns.Add("QXM_MASTER_SECURITYROLE.SRRLNAM");
            objColumns.Add("QXM_MASTER_SECURITYROLE.SRDISPL");
            objColumns.Add("QXM_MASTER_SECURITYROLE.SRRGUID");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            objParameterListIn.Add("__paramSecurityUserName", __paramSecurityUserName);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            // The alias list maps each qualified column to the output name given in the
            // AliasInformation attribute, so callers read columns such as "RoleName" and
            // "RoleGUID" instead of the stored names. Every column in objColumns has an entry
            // here.
            objAliasList.Add("QXM_MASTER_SECURITYROLE.SRRGUID", "RoleGUID");
            objAliasList.Add("QXM_MASTER_SECURITYROLE.SRRLNAM", "RoleName");
            objAliasList.Add("QXM_MASTER_SECURITYROLE.SRDISPL", "RoleDisplayed");
            objAliasList.Add("QXM_MASTER_SECURITYROLE.SRRLID", "SecurityRoleId");
            objAliasList.Add("QXM_MASTER_SECURITYUSER.SUUSRNM", "UserName");
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // The table argument is a comma-separated list, and the filter carries the joins as
            // well as the user match. The link row's SRSUUID has to equal the user's SUUSRID, and
            // its SRSURID has to equal the role's SRRLID; the last term drops roles with SRDISPL
            // false. For example, a user linked to three roles, one of them hidden, gives two
            // rows.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID = QXM_MASTER_SECURITYROLE.SRRLID   AND   QXM_MASTER_SECURITYROLE.SRDISPL = true ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // Here the count is the number of visible role rows for the user, not the number
                // of users: zero can mean either an unknown name or a user with no displayed
                // roles.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Returns every QXM_MASTER_USERPASSWORDHISTORY row whose UPHUID equals the given
        /// security-user id, with all seven stored columns and no renaming.
        /// </summary>
        [StoredProcedureColumns(new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" })]
        [StoredProcedureTableName("QXM_MASTER_USERPASSWORDHISTORY")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserPasswordHistory__SelectByFKUserId (@SecurityUserId System.String) AS SELECT UPHUID, UPHVER, UPHPWH, UPHPCD, UPHOST, UPHDST, UPHTST FROM QXM_MASTER_USERPASSWORDHISTORY WHERE UPHUID=@SecurityUserId")]
        [StoredProcedureAliasInformation(new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" }, new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" }, new System.String[] { "QXM_MASTER_USERPASSWORDHISTORY" }, new System.String[] { "QXM_MASTER_USERPASSWORDHISTORY" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserPasswordHistory__SelectByFKUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
        public static System.Data.DataSet SecurityUserPasswordHistory__SelectByFKUserId(System.String __paramSecurityUserId, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            // The seven columns match the StoredProcedureColumns attribute and keep the same
            // order, which also sets the column order in the result.
            objColumns.Add("UPHUID");
            objColumns.Add("UPHVER");
            objColumns.Add("UPHPWH");
            objColumns.Add("UPHPCD");
            objColumns.Add("UPHOST");
            objColumns.Add("UPHDST");
            objColumns.Add("UPHTST");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            objParameterListIn.Add("__paramSecurityUserId", __paramSecurityUserId);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // Only UPHUID is filtered, so the result holds every history row for that user,
            // whatever its UPHVER.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_USERPASSWORDHISTORY", " UPHUID = __paramSecurityUserId ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // The count is how many history rows the user has, for example 5 after five
                // recorded entries.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Like the lookup above, but also filters on UPHVER, so it narrows the history to the rows
        /// for one user and one version.
        /// </summary>
        [StoredProcedureTableName("QXM_MASTER_USERPASSWORDHISTORY")]
        [StoredProcedureColumns(new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" })]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserPasswordHistory__SelectByUserIdVersion [!String:SecurityUserId:Default:@SecurityUserId], [!Double:Version:Default:@Version]")]
        [StoredProcedureOriginalQuery("create procedure SecurityUserPasswordHistory__SelectByUserIdVersion (@SecurityUserId System.String, @Version System.Double) AS SELECT UPHUID, UPHVER, UPHPWH, UPHPCD, UPHOST, UPHDST, UPHTST FROM QXM_MASTER_USERPASSWORDHISTORY WHERE UPHUID=@SecurityUserId AND UPHVER=@Version")]
        [StoredProcedureAliasInformation(new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" }, new System.String[] { "UPHUID", "UPHVER", "UPHPWH", "UPHPCD", "UPHOST", "UPHDST", "UPHTST" }, new System.String[] { "QXM_MASTER_USERPASSWORDHISTORY" }, new System.String[] { "QXM_MASTER_USERPASSWORDHISTORY" })]
        public static System.Data.DataSet SecurityUserPasswordHistory__SelectByUserIdVersion(System.String __paramSecurityUserId, System.Double __paramVersion, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet objDataSet = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection objColumns = new System.Collections.Specialized.StringCollection();
            objColumns.Add("UPHUID");
            objColumns.Add("UPHVER");
            objColumns.Add("UPHPWH");
            objColumns.Add("UPHPCD");
            objColumns.Add("UPHOST");
            objColumns.Add("UPHDST");
            objColumns.Add("UPHTST");
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            objParameterListIn.Add("__paramSecurityUserId", __paramSecurityUserId);
            // The version is passed as a Double, so the UPHVER term in the filter is an exact
            // equality test on that number, for example 3.0 against a stored 3.0.
            objParameterListIn.Add("__paramVersion", __paramVersion);
            System.Collections.Hashtable objUpdateList = new System.Collections.Hashtable();
            System.Collections.Hashtable objAliasList = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable objDataTable = null;
            // Both terms have to hold, so the result has at most as many rows as the plain user-id
            // lookup gives for the same user.
            objDataTable = dbconnection.ExecuteScan("QXM_MASTER_USERPASSWORDHISTORY", " UPHUID = __paramSecurityUserId   AND   UPHVER = __paramVersion ", objParameterListIn, objUpdateList, objColumns, objAliasList, LockAction.None, "");
            objDataSet.Tables.Add(objDataTable);
            if (objDataTable != null)
            {
                objDataSet.Tables[0].DefaultView.Sort = "";
                // Zero means the user has no history row at that version.
                recordsaffected = objDataSet.Tables[0].Rows.Count;
            }
            return objDataSet;
        }

        /// <summary>
        /// Sets UAFPWUD to true on the QXM_MASTER_USERAUTHENTICATION row for the user, but only
        /// where UAEPWCG is true, UAPWNE is false and the three stamp columns still equal the
        /// caller's original values. If any stamp has changed since the caller read the row,
        /// nothing is updated.
        /// </summary>
        [StoredProcedureOriginalQuery("create procedure SecurityUserForcePassword_UPDATE( @Original_UAUSRID System.String, @Original_UAOSTMP System.String, @Original_UADSTMP System.DateTime, @Original_UATSTMP System.DateTime) AS UPDATE QXM_MASTER_USERAUTHENTICATION SET UAFPWUD=true WHERE UAUSRID=@Original_UAUSRID AND UAEPWCG=true AND UAPWNE=false AND UAOSTMP=@Original_UAOSTMP AND UADSTMP=@Original_UADSTMP AND UATSTMP=@Original_UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserForcePassword_UPDATE [!String:UAUSRID:Original:@Original_UAUSRID], [!String:UAOSTMP:Original:@Original_UAOSTMP], [!DateTime:UADSTMP:Original:@Original_UADSTMP], [!DateTime:UATSTMP:Original:@Original_UATSTMP]")]
        [StoredProcedureAliasInformation(new System.String[] { }, new System.String[] { },new System.String[] { "QXM_MASTER_USERAUTHENTICATION" }, new System.String[]{"QXM_MASTER_USERAUTHENTICATION"})]
        public static System.Data.DataTable SecurityUserForcePassword_UPDATE(System.String __paramOriginal_UAUSRID, System.String __paramOriginal_UAOSTMP, System.Object __paramOriginal_UADSTMP, System.Object __paramOriginal_UATSTMP, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected)
        {
            // As in the lookups, a null bridge is rejected before any work is done, and
            // recordsaffected is left unassigned because the method throws.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            // Starts at zero so the out value is defined before ExecuteNonQuery sets it through
            // its own out parameter.
            recordsaffected = 0;
            System.Collections.Hashtable objSetList = new System.Collections.Hashtable();
            // The set list maps each column to assign to its new value; here the only change is
            // UAFPWUD set to true, whatever value it held before.
            objSetList.Add("UAFPWUD", true);
            System.Collections.Hashtable objParameterListIn = new System.Collections.Hashtable();
            objParameterListIn.Add("__paramOriginal_UAUSRID", __paramOriginal_UAUSRID);
            // The three stamp values go into the filter only as match conditions, never into the
            // set list. The two date stamps are typed object, so whatever the caller passes is
            // handed to the bridge as it is.
            objParameterListIn.Add("__paramOriginal_UAOSTMP", __paramOriginal_UAOSTMP);
            objParameterListIn.Add("__paramOriginal_UADSTMP", __paramOriginal_UADSTMP);
            objParameterListIn.Add("__paramOriginal_UATSTMP", __paramOriginal_UATSTMP);
            // An empty table is passed to the bridge to be filled; the column check below is the
            // only way this method tells whether anything came back.
            System.Data.DataTable objDataTable = new System.Data.DataTable();
            // QueryType.Update makes the bridge apply the set list to every row that passes the
            // filter, and the number of changed rows is written to recordsaffected. For example,
            // with stamps that still match and the two flags set as required, one row is changed
            // and the count is 1; a stale stamp gives 0.
            dbconnection.ExecuteNonQuery("QXM_MASTER_USERAUTHENTICATION", " UAUSRID = __paramOriginal_UAUSRID   AND   UAEPWCG = true   AND   UAPWNE = false   AND   UAOSTMP = __paramOriginal_UAOSTMP   AND   UADSTMP = __paramOriginal_UADSTMP   AND   UATSTMP = __paramOriginal_UATSTMP ", objParameterListIn, objSetList, QueryType.Update, objDataTable, out recordsaffected);
            // The table is returned only if the bridge added at least one column to it; a table
            // with no columns counts as no result.
            if (objDataTable.Columns.Count > 0)
            {
                return objDataTable;
            }
            // Callers have to allow for null here and read the outcome of the update from
            // recordsaffected.
            return null;
        }
    }
}
