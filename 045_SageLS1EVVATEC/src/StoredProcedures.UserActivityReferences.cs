/*
 * Counts a named security user's links to a security activity and reads rows from the
 * user-authentication table, each through one static method built around a single
 * IDataBridge.ExecuteScan call. Every method follows the same path: it rejects a null bridge,
 * collects the requested columns and the parameter values keyed by the tokens used in its filter
 * text, runs the scan, wraps the returned table in a new DataSet and reports its row count through
 * recordsaffected. The four activity-reference methods join user, role-user link, role,
 * role-activity link and activity, and differ only in how the activity is picked: by id, by name,
 * by alternate id, or by LIKE on the alternate id. Their attributes repeat the same query in SQL
 * form for the hosting framework. No state is shared between calls, and no call order is required.
 */
namespace Sage.LS1.EVVATEC {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using Sage.LiveCode;
    using Sage.Data.CRE;
    public partial class StoredProcedures {
        [StoredProcedureColumns("*")]
        [StoredProcedureTableName("QXM_MASTER_SECURITYROLE_ACTIVITY")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserActivityReferences [!String:SecurityUserName:Default:@SecurityUserName], [!String:SecurityActivityId:Default:@SecurityActivityId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "*"}, new string[] {
                    "*"}, new string[] {
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"}, new string[] {
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserActivityReferences (@SecurityUserName System.String, @SecurityActivityId System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYACTIVITY.SAACTID=@SecurityActivityId AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYUSER.SUDSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=@SecurityActivityId AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false")]
        public static DataSet SecurityUserActivityReferences(System.String __paramSecurityUserName, System.String __paramSecurityActivityId, IDataBridge dbconnection, out int recordsaffected) {
            // Nothing is queried without a bridge; callers get a StoredProcedureException instead
            // of a null result.
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            // A fresh DataSet is built on every call, so callers own the result and nothing
            // carries over between calls.
            DataSet dsReturn = new DataSet();
            // Left empty here, in line with the "*" columns attribute; the select-by-user methods
            // fill it with their named columns.
            StringCollection cols = new StringCollection();
            Hashtable holders = new Hashtable();
            // Each key matches a bare token in the filter string passed to ExecuteScan, so a key
            // and its token must be renamed together. Null parameter values are stored as they
            // are; nothing here checks them.
            holders.Add("__paramSecurityUserName", __paramSecurityUserName);
            holders.Add("__paramSecurityActivityId", __paramSecurityActivityId);
            // Both tables stay empty for this single-scan query but are still passed, because
            // ExecuteScan takes them as arguments.
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            // The out parameter must be set on every path; it stays 0 unless a table comes back.
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // The filter pins the user by SUUSRNM and walks role-user link (SRSUUID = SUUSRID),
            // role-activity link (SRSARID = SRSURID) and role (SRRLID = SRSARID), requiring
            // SADSBL, SUDSBL and SRDSBL to be false. Here SRSAAID is compared with the parameter
            // instead of joined to SAACTID; since both equal the same id, it acts as that join.
            // There is no DISTINCT: if user U1 holds roles 3 and 5 and both grant the activity,
            // two rows come back.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYACTIVITY.SAACTID = __paramSecurityActivityId   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = __paramSecurityActivityId   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            // The scanned table becomes Tables[0], the only table in the set, which the next lines
            // read.
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                // An empty sort string clears any ordering on the default view, so rows keep the
                // order the scan produced.
                dsReturn.Tables[0].DefaultView.Sort = "";
                // The row count is taken here, before the aggregate call below, so recordsaffected
                // counts the joined rows the scan returned. In the two-role example above it is 2;
                // with no matching role or a disabled user it is 0.
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            // The return value of this call is discarded, and the same dsReturn is what the method
            // returns.
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(dsReturn);
            return dsReturn;
        }

        /// <summary>
        /// Same join as the id-based method, but the activity is chosen by SAACTNM and
        /// role-activity links are joined to it through SRSAAID = SAACTID. If several activities
        /// share the name, each one's links add rows.
        /// </summary>
        [StoredProcedureColumns("*")]
        [StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserActivityReferencesByActivityName [!String:SecurityUserName:Default:@SecurityUserName], [!String:SecurityActivityName:Default:@SecurityActivityName]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "*"}, new string[] {
                    "*"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserActivityReferencesByActivityName (@SecurityUserName System.String, @SecurityActivityName System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYACTIVITY.SAACTNM=@SecurityActivityName AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYUSER.SUDSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false")]
        public static DataSet SecurityUserActivityReferencesByActivityName(System.String __paramSecurityUserName, System.String __paramSecurityActivityName, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            Hashtable holders = new Hashtable();
            holders.Add("__paramSecurityUserName", __paramSecurityUserName);
            // The token __paramSecurityActivityName appears in the filter below and must keep this
            // exact spelling.
            holders.Add("__paramSecurityActivityName", __paramSecurityActivityName);
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // Unlike the id-based version, SRSAAID is tied to the activity row found by name, not
            // to the parameter itself, because the caller never supplies the activity id.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYACTIVITY.SAACTNM = __paramSecurityActivityName   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            // As in the id-based method, recordsaffected has already been fixed from the scan rows
            // before this call.
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(dsReturn);
            return dsReturn;
        }

        /// <summary>
        /// Chooses the activity by exact match on SAALTAI; the rest of the join, the disabled-flag
        /// checks and the result shape are the same as the name-based method.
        /// </summary>
        [StoredProcedureColumns("*")]
        [StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserActivityReferencesByAlternateActivityId [!String:SecurityUserName:Default:@SecurityUserName], [!String:AlternateActivityId:Default:@AlternateActivityId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "*"}, new string[] {
                    "*"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserActivityReferencesByAlternateActivityId (@SecurityUserName System.String, @AlternateActivityId System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYACTIVITY.SAALTAI=@AlternateActivityId AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYUSER.SUDSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false")]
        public static DataSet SecurityUserActivityReferencesByAlternateActivityId(System.String __paramSecurityUserName, System.String __paramAlternateActivityId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            Hashtable holders = new Hashtable();
            holders.Add("__paramSecurityUserName", __paramSecurityUserName);
            // This key must match the __paramAlternateActivityId token in the filter below.
            holders.Add("__paramAlternateActivityId", __paramAlternateActivityId);
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // Only the first condition differs from the name-based scan: SAALTAI =
            // __paramAlternateActivityId.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYACTIVITY.SAALTAI = __paramAlternateActivityId   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(dsReturn);
            return dsReturn;
        }

        /// <summary>
        /// Matches SAALTAI with LIKE instead of equality, so one call can count links across
        /// several activities whose alternate ids fit the pattern.
        /// </summary>
        [StoredProcedureColumns("*")]
        [StoredProcedureTableName("QXM_MASTER_SECURITYACTIVITY")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserActivityReferencesByAlternateActivityPrefix [!String:SecurityUserName:Default:@SecurityUserName], [!String:AlternateActivityPrefix:Default:@AlternateActivityPrefix]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "*"}, new string[] {
                    "*"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"}, new string[] {
                    "QXM_MASTER_SECURITYACTIVITY",
                    "QXM_MASTER_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE_ACTIVITY",
                    "QXM_MASTER_SECURITYROLE_SECURITYUSER",
                    "QXM_MASTER_SECURITYROLE"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserActivityReferencesByAlternateActivityPrefix (@SecurityUserName System.String, @AlternateActivityPrefix System.String) as SELECT COUNT(*) FROM QXM_MASTER_SECURITYACTIVITY, QXM_MASTER_SECURITYUSER, QXM_MASTER_SECURITYROLE_ACTIVITY, QXM_MASTER_SECURITYROLE_SECURITYUSER, QXM_MASTER_SECURITYROLE WHERE QXM_MASTER_SECURITYACTIVITY.SAALTAI LIKE @AlternateActivityPrefix AND QXM_MASTER_SECURITYACTIVITY.SADSBL=false AND QXM_MASTER_SECURITYUSER.SUUSRNM=@SecurityUserName AND QXM_MASTER_SECURITYUSER.SUDSBL=false AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID=QXM_MASTER_SECURITYACTIVITY.SAACTID AND QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID=QXM_MASTER_SECURITYUSER.SUUSRID AND QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID=QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID AND QXM_MASTER_SECURITYROLE.SRRLID=QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID AND QXM_MASTER_SECURITYROLE.SRDSBL=false")]
        public static DataSet SecurityUserActivityReferencesByAlternateActivityPrefix(System.String __paramSecurityUserName, System.String __paramAlternateActivityPrefix, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            Hashtable holders = new Hashtable();
            holders.Add("__paramSecurityUserName", __paramSecurityUserName);
            // The value is stored unchanged; no wildcard is added here, so any pattern characters
            // must come from the caller. A value with none behaves like the exact-match method.
            holders.Add("__paramAlternateActivityPrefix", __paramAlternateActivityPrefix);
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // LIKE on SAALTAI is the only change from the exact alternate-id scan. Each activity
            // the pattern matches adds its own link rows, so a broad pattern can raise
            // recordsaffected well above one.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_SECURITYACTIVITY,QXM_MASTER_SECURITYUSER,QXM_MASTER_SECURITYROLE_ACTIVITY,QXM_MASTER_SECURITYROLE_SECURITYUSER,QXM_MASTER_SECURITYROLE", " QXM_MASTER_SECURITYACTIVITY.SAALTAI LIKE __paramAlternateActivityPrefix   AND   QXM_MASTER_SECURITYACTIVITY.SADSBL = false   AND   QXM_MASTER_SECURITYUSER.SUUSRNM = __paramSecurityUserName   AND   QXM_MASTER_SECURITYUSER.SUDSBL = false   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSAAID = QXM_MASTER_SECURITYACTIVITY.SAACTID   AND   QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSUUID = QXM_MASTER_SECURITYUSER.SUUSRID   AND   QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID = QXM_MASTER_SECURITYROLE_SECURITYUSER.SRSURID   AND   QXM_MASTER_SECURITYROLE.SRRLID = QXM_MASTER_SECURITYROLE_ACTIVITY.SRSARID   AND   QXM_MASTER_SECURITYROLE.SRDSBL = false ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(dsReturn);
            return dsReturn;
        }

        /// <summary>
        /// Reads every listed column from QXM_MASTER_USERAUTHENTICATION for one user id. The query,
        /// column list and filter are identical to those of the method that follows; only the
        /// method name and call string differ.
        /// </summary>
        [StoredProcedureColumns("UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserAuthentication__SelectByFKUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "UAUSRID",
                    "UALFLD",
                    "UALFLT",
                    "UALSLD",
                    "UALSLT",
                    "UALFCT",
                    "UALILD",
                    "UALILT",
                    "UALLOD",
                    "UALLOT",
                    "UAENBLD",
                    "UADBLD",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "UAUSRID",
                    "UALFLD",
                    "UALFLT",
                    "UALSLD",
                    "UALSLT",
                    "UALFCT",
                    "UALILD",
                    "UALILT",
                    "UALLOD",
                    "UALLOT",
                    "UAENBLD",
                    "UADBLD",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserAuthentication__SelectByFKUserId (@SecurityUserId System.String) AS SELECT UAUSRID, UALFLD, UALFLT, UALSLD, UALSLT, UALFCT, UALILD, UALILT, UALLOD, UALLOT, UAENBLD, UADBLD, UAFPWUD, UAEPWCG, UAPWNE, UAOSTMP, UADSTMP, UATSTMP FROM QXM_MASTER_USERAUTHENTICATION WHERE UAUSRID=@SecurityUserId")]
        public static DataSet SecurityUserAuthentication__SelectByFKUserId(System.String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected) {
            // Same null-bridge guard as the activity methods; no argument check is made on the
            // user id.
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            // The columns are added in the same order as in the StoredProcedureColumns attribute,
            // so any column added or dropped must change both lists and the original-query text.
            cols.Add("UAUSRID");
            cols.Add("UALFLD");
            cols.Add("UALFLT");
            cols.Add("UALSLD");
            cols.Add("UALSLT");
            cols.Add("UALFCT");
            cols.Add("UALILD");
            cols.Add("UALILT");
            cols.Add("UALLOD");
            cols.Add("UALLOT");
            cols.Add("UAENBLD");
            cols.Add("UADBLD");
            cols.Add("UAFPWUD");
            cols.Add("UAEPWCG");
            cols.Add("UAPWNE");
            cols.Add("UAOSTMP");
            cols.Add("UADSTMP");
            cols.Add("UATSTMP");
            Hashtable holders = new Hashtable();
            holders.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // Single-table scan with one equality filter and no joins. If UAUSRID holds one row
            // per user, recordsaffected is 0 or 1; if more rows share the id, all of them are
            // returned.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_USERAUTHENTICATION", " UAUSRID = __paramSecurityUserId ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            // No aggregate call follows here, unlike the activity-reference methods; the DataSet
            // holds the raw rows.
            return dsReturn;
        }

        /// <summary>
        /// Twin of the method above: the same eighteen columns, the same filter on UAUSRID and the
        /// same result, registered under a different call name.
        /// </summary>
        [StoredProcedureColumns("UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserAuthentication__SelectByUserId [!String:SecurityUserId:Default:@SecurityUserId]")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "UAUSRID",
                    "UALFLD",
                    "UALFLT",
                    "UALSLD",
                    "UALSLT",
                    "UALFCT",
                    "UALILD",
                    "UALILT",
                    "UALLOD",
                    "UALLOT",
                    "UAENBLD",
                    "UADBLD",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "UAUSRID",
                    "UALFLD",
                    "UALFLT",
                    "UALSLD",
                    "UALSLT",
                    "UALFCT",
                    "UALILD",
                    "UALILT",
                    "UALLOD",
                    "UALLOT",
                    "UAENBLD",
                    "UADBLD",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserAuthentication__SelectByUserId (@SecurityUserId System.String) AS SELECT UAUSRID, UALFLD, UALFLT, UALSLD, UALSLT, UALFCT, UALILD, UALILT, UALLOD, UALLOT, UAENBLD, UADBLD, UAFPWUD, UAEPWCG, UAPWNE, UAOSTMP, UADSTMP, UATSTMP FROM QXM_MASTER_USERAUTHENTICATION WHERE UAUSRID=@SecurityUserId")]
        public static DataSet SecurityUserAuthentication__SelectByUserId(System.String __paramSecurityUserId, IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            // The list must stay in step with this method's columns attribute and its
            // original-query text.
            cols.Add("UAUSRID");
            cols.Add("UALFLD");
            cols.Add("UALFLT");
            cols.Add("UALSLD");
            cols.Add("UALSLT");
            cols.Add("UALFCT");
            cols.Add("UALILD");
            cols.Add("UALILT");
            cols.Add("UALLOD");
            cols.Add("UALLOT");
            cols.Add("UAENBLD");
            cols.Add("UADBLD");
            cols.Add("UAFPWUD");
            cols.Add("UAEPWCG");
            cols.Add("UAPWNE");
            cols.Add("UAOSTMP");
            cols.Add("UADSTMP");
            cols.Add("UATSTMP");
            Hashtable holders = new Hashtable();
            holders.Add("__paramSecurityUserId", __paramSecurityUserId);
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // The filter token __paramSecurityUserId must match the single key in holders above.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_USERAUTHENTICATION", " UAUSRID = __paramSecurityUserId ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            return dsReturn;
        }

        /// <summary>
        /// Takes no parameters and selects the authentication rows whose UAEPWCG is true and UAPWNE
        /// is false, returning only seven of the table's columns. The call string therefore has no
        /// bracketed arguments.
        /// </summary>
        [StoredProcedureColumns("UAUSRID", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;SecurityUserForcePassword ")]
        [StoredProcedureAliasInformationAttribute(new string[] {
                    "UAUSRID",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "UAUSRID",
                    "UAFPWUD",
                    "UAEPWCG",
                    "UAPWNE",
                    "UAOSTMP",
                    "UADSTMP",
                    "UATSTMP"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"}, new string[] {
                    "QXM_MASTER_USERAUTHENTICATION"})]
        [StoredProcedureOriginalQuery(@"create procedure SecurityUserForcePassword() AS SELECT UAUSRID, UAFPWUD, UAEPWCG, UAPWNE, UAOSTMP, UADSTMP, UATSTMP FROM QXM_MASTER_USERAUTHENTICATION WHERE UAEPWCG=true AND UAPWNE=false")]
        public static DataSet SecurityUserForcePassword(IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new StoredProcedureException("Bad Connection");
            }
            DataSet dsReturn = new DataSet();
            StringCollection cols = new StringCollection();
            // Only these seven columns are requested, a subset of the eighteen read by the
            // select-by-user methods.
            cols.Add("UAUSRID");
            cols.Add("UAFPWUD");
            cols.Add("UAEPWCG");
            cols.Add("UAPWNE");
            cols.Add("UAOSTMP");
            cols.Add("UADSTMP");
            cols.Add("UATSTMP");
            // Stays empty because the filter below holds literal values and no parameter tokens.
            Hashtable holders = new Hashtable();
            Hashtable relations = new Hashtable();
            Hashtable splitHolders = new Hashtable();
            recordsaffected = 0;
            System.Data.DataTable dtReturn = null;
            // Both conditions are literals, so every call scans for the same rows; recordsaffected
            // gives how many users currently match, and 0 when none do.
            dtReturn = dbconnection.ExecuteScan("QXM_MASTER_USERAUTHENTICATION", " UAEPWCG = true   AND   UAPWNE = false ", holders, relations, cols, splitHolders, Sage.Data.CRE.LockAction.None, "");
            dsReturn.Tables.Add(dtReturn);
            if ((dtReturn != null)) {
                dsReturn.Tables[0].DefaultView.Sort = "";
                recordsaffected = dsReturn.Tables[0].Rows.Count;
            }
            // As in the select-by-user methods, the rows are returned without any aggregate call.
            return dsReturn;
        }
    }
}
