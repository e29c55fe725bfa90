/*
 * Wraps table operations in static methods that each pass a table name, a filter text and
 * hashtables of arguments to an IDataBridge connection, then hand back what it returns. Each
 * method checks the connection first and builds its own collections, so no state is shared between
 * calls and no call order is needed. Read methods put the bridge's DataTable into a new DataSet
 * and, where they count, set recordsaffected from its rows. Delete and update call
 * ExecuteNonQuery, which writes recordsaffected through its own out parameter. In filter texts,
 * tokens such as __paramOriginal_SUUSRID stand for the values stored under the same key in the
 * parameters hashtable.
 */
#pragma warning disable 1591

namespace Sage.LS1.EVVATEC
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Xml.Serialization;
    using Sage.Data.CRE;
    
    /// <summary>
    ///Represents the strongly named DataTable class / stored procedures.
    ///</summary>
    public partial class StoredProcedures {
        
        /// <summary>
        /// Execute QXM_MASTER_SECURITYUSER_DELETE
        /// </summary>
        /// <returns>No return value. Returns void.</returns>
        [StoredProcedureTableName("QXM_MASTER_SECURITYUSER")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_SECURITYUSER_DELETE [!String:SUUSRID:Original:@Original_SUUSRID]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_SECURITYUSER_DELETE (@Original_SUUSRID System.String) AS DELETE FROM QXM_MASTER_SECURITYUSER WHERE SUUSRID=@Original_SUUSRID")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_SECURITYUSER"}, new string[] {"QXM_MASTER_SECURITYUSER"})]
        public static void QXM_MASTER_SECURITYUSER_DELETE(string __paramOriginal_SUUSRID, IDataBridge dbconnection, out int recordsaffected) {
    
            // A missing connection stops the call before any hashtable is built, so nothing
            // reaches the bridge and recordsaffected is never read by a caller that gets the
            // exception.
            if (dbconnection == null) {
                throw new StoredProcedureException("Bad Connection");
            }
    
            // deal with actual parameters
            Hashtable parameters=new Hashtable();
            // The key must match the token in the filter text passed to ExecuteNonQuery below,
            // letter for letter, because that text refers to the value only by this name.
            parameters.Add("__paramOriginal_SUUSRID", __paramOriginal_SUUSRID);
    
    
            // Starts the count at zero. The bridge call then receives the same variable as its out
            // argument and writes its own count into it.
            recordsaffected = 0;
    
            #pragma warning disable 612
            // The filter compares only SUUSRID, so every row whose id equals the given value is in
            // scope. The fourth argument, which the update method fills with new column values, is
            // null here because a delete sets no columns.
            dbconnection.ExecuteNonQuery("QXM_MASTER_SECURITYUSER", " SUUSRID = __paramOriginal_SUUSRID " , parameters, null, Sage.Data.CRE.QueryType.eDelete, out recordsaffected);
            #pragma warning restore 612
        }
    
        /// <summary>
        /// Execute QXM_MASTER_USERAUTHENTICATION
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        [StoredProcedureColumns("UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION [!String:WhereClause:Default:@WhereClause]")]
        [StoredProcedureAliasInformation(new string[] {"UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP"}, new string[] {"UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION (@WhereClause String) AS SELECT UAUSRID,UALFLD,UALFLT,UALSLD,UALSLT,UALFCT,UALILD,UALILT,UALLOD,UALLOT,UAENBLD,UADBLD,UAFPWUD,UAEPWCG,UAPWNE,UAOSTMP,UADSTMP,UATSTMP FROM QXM_MASTER_USERAUTHENTICATION")]
        public static DataSet QXM_MASTER_USERAUTHENTICATION(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected) {
    
            // Same guard as the other methods: a null bridge throws StoredProcedureException
            // before the DataSet is created.
            if (dbconnection == null) {
                throw new StoredProcedureException("Bad Connection");
            }
    
            // Initialize Table Column String Collection
            DataSet dataset = new DataSet();
    
            // build the columns collection
            StringCollection columnsCollection = new StringCollection();
            // These eighteen names are the columns asked of the scan, in the same order as the
            // SELECT in the attributes above. Adding or removing one here changes the columns of
            // the returned table, so the attribute lists should be kept in step.
            columnsCollection.Add("UAUSRID");
            columnsCollection.Add("UALFLD");
            columnsCollection.Add("UALFLT");
            columnsCollection.Add("UALSLD");
            columnsCollection.Add("UALSLT");
            columnsCollection.Add("UALFCT");
            columnsCollection.Add("UALILD");
            columnsCollection.Add("UALILT");
            columnsCollection.Add("UALLOD");
            columnsCollection.Add("UALLOT");
            columnsCollection.Add("UAENBLD");
            columnsCollection.Add("UADBLD");
            columnsCollection.Add("UAFPWUD");
            columnsCollection.Add("UAEPWCG");
            columnsCollection.Add("UAPWNE");
            columnsCollection.Add("UAOSTMP");
            columnsCollection.Add("UADSTMP");
            columnsCollection.Add("UATSTMP");
            // deal with actual parameters
            Hashtable parameters=new Hashtable();
            // The caller's where-clause text is stored under the key __paramWhereClause, the same
            // naming scheme that the delete and update filters use for their tokens.
            parameters.Add("__paramWhereClause", __paramWhereClause);
    
            // Deal with local parameters, these are non API parameters but met the need for
            // other types of configurations that support erp preferences
            Hashtable localparameters=new Hashtable();
    
    
            // Stays zero if the scan returns no table, since only the non-null branch below
            // replaces it.
            recordsaffected = 0;
    
            #pragma warning disable 612
            DataTable datatable1 = null;
            // An empty filter text is passed, in line with the SELECT in the attribute, which has
            // no WHERE. The empty hashtable, the eRead lock action and the empty last string are
            // passed as they stand, and localparameters is an empty table here.
            datatable1 = dbconnection.ExecuteScan("QXM_MASTER_USERAUTHENTICATION", "" , parameters, localparameters, columnsCollection, new Hashtable(), Sage.Data.CRE.LockAction.eRead, "");
            #pragma warning restore 612
    
            // The scanned table becomes Tables[0] of the new DataSet, which is why the lines below
            // read it back by index rather than through datatable1.
            dataset.Tables.Add(datatable1);
    
            // Row count and sort are only touched when the bridge returned a table, so a null
            // result leaves recordsaffected at zero.
            if (null != (datatable1)) {
                // An empty Sort string leaves the default view in the order the rows were loaded.
                dataset.Tables[0].DefaultView.Sort = "";
                // recordsaffected reports rows read, not rows changed: a scan that returns 3 rows
                // sets it to 3.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
    
            // The caller gets the DataSet, not the table; the rows are in Tables[0].
            return dataset;
        }
    
        /// <summary>
        /// Execute QXM_MASTER_USERAUTHENTICATION_SCHEMA
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        [StoredProcedureColumns("UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION_SCHEMA [!String:WhereClause:Default:@WhereClause]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION_SCHEMA (@WhereClause String) AS SELECT UAUSRID,UALFLD,UALFLT,UALSLD,UALSLT,UALFCT,UALILD,UALILT,UALLOD,UALLOT,UAENBLD,UADBLD,UAFPWUD,UAEPWCG,UAPWNE,UAOSTMP,UADSTMP,UATSTMP FROM QXM_MASTER_USERAUTHENTICATION WHERE _RNF_=-1,-1")]
        [StoredProcedureAliasInformation(new string[] {"UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP"}, new string[] {"UAUSRID", "UALFLD", "UALFLT", "UALSLD", "UALSLT", "UALFCT", "UALILD", "UALILT", "UALLOD", "UALLOT", "UAENBLD", "UADBLD", "UAFPWUD", "UAEPWCG", "UAPWNE", "UAOSTMP", "UADSTMP", "UATSTMP"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
        public static DataSet QXM_MASTER_USERAUTHENTICATION_SCHEMA(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected) {
    
            // Null bridge check, as in the full scan above.
            if (dbconnection == null) {
                throw new StoredProcedureException("Bad Connection");
            }
    
            // Initialize Table Column String Collection
            DataSet dataset = new DataSet();
    
            // build the columns collection
            StringCollection columnsCollection = new StringCollection();
            // Same eighteen columns as the full scan, so the table this returns has the same
            // column set and order.
            columnsCollection.Add("UAUSRID");
            columnsCollection.Add("UALFLD");
            columnsCollection.Add("UALFLT");
            columnsCollection.Add("UALSLD");
            columnsCollection.Add("UALSLT");
            columnsCollection.Add("UALFCT");
            columnsCollection.Add("UALILD");
            columnsCollection.Add("UALILT");
            columnsCollection.Add("UALLOD");
            columnsCollection.Add("UALLOT");
            columnsCollection.Add("UAENBLD");
            columnsCollection.Add("UADBLD");
            columnsCollection.Add("UAFPWUD");
            columnsCollection.Add("UAEPWCG");
            columnsCollection.Add("UAPWNE");
            columnsCollection.Add("UAOSTMP");
            columnsCollection.Add("UADSTMP");
            columnsCollection.Add("UATSTMP");
            // deal with actual parameters
            Hashtable parameters=new Hashtable();
            // The where-clause text is again stored under __paramWhereClause.
            parameters.Add("__paramWhereClause", __paramWhereClause);
    
            // Deal with local parameters, these are non API parameters but met the need for
            // other types of configurations that support erp preferences
            Hashtable localparameters=new Hashtable();
    
    
            // Zero unless the scan below returns a table.
            recordsaffected = 0;
    
            #pragma warning disable 612
            DataTable datatable1 = null;
            // Identical to the full scan except for the filter text, which carries the _RNF_ token
            // copied from the WHERE in the attribute above. That token is the only thing that
            // tells this call apart from the full scan.
            datatable1 = dbconnection.ExecuteScan("QXM_MASTER_USERAUTHENTICATION", " _RNF_ = -1,-1 " , parameters, localparameters, columnsCollection, new Hashtable(), Sage.Data.CRE.LockAction.eRead, "");
            #pragma warning restore 612
    
            // As in the full scan, the table is reached afterwards through Tables[0].
            dataset.Tables.Add(datatable1);
    
            // The row count is only taken when the bridge returned a table.
            if (null != (datatable1)) {
                dataset.Tables[0].DefaultView.Sort = "";
                // Counts whatever rows the bridge put in the result, so the value may be zero when
                // only columns come back.
                recordsaffected = dataset.Tables[0].Rows.Count;
            }
    
            // Returned in a DataSet, in the same shape as the full scan.
            return dataset;
        }
    
        /// <summary>
        /// Execute QXM_MASTER_USERAUTHENTICATION_COUNT
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        [StoredProcedureColumns("UAUSRID")]
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION_COUNT [!String:WhereClause:Default:@WhereClause]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION_COUNT (@WhereClause String) AS SELECT COUNT(UAUSRID) FROM QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureAliasInformation(new string[] {"UAUSRID"}, new string[] {"UAUSRID"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
        public static DataSet QXM_MASTER_USERAUTHENTICATION_COUNT(string __paramWhereClause, IDataBridge dbconnection, out int recordsaffected) {
    
            // Null bridge check before any work.
            if (dbconnection == null) {
                throw new StoredProcedureException("Bad Connection");
            }
    
            // No column list or parameter hashtable is built for this call.
            DataSet dataset = new DataSet();
    
    
            // recordsaffected is not changed after this on any path, so it is always zero here.
            // The count itself is only in the returned table.
            recordsaffected = 0;
    
            #pragma warning disable 612
            DataTable datatable1 = null;
            // Only the table name goes to GetRecordCount. The where-clause argument is neither
            // stored nor passed, so the result depends on the bridge alone.
            datatable1 = dbconnection.GetRecordCount("QXM_MASTER_USERAUTHENTICATION");
            #pragma warning restore 612
    
            // The bridge's table becomes Tables[0] of the returned DataSet.
            dataset.Tables.Add(datatable1);
    
    
            return dataset;
        }
    
        /// <summary>
        /// Execute QXM_MASTER_USERAUTHENTICATION_UPDATE
        /// </summary>
        /// <returns>System.Data.DataTable</returns>
        [StoredProcedureTableName("QXM_MASTER_USERAUTHENTICATION")]
        [StoredProcedureCall("call tspath://shared/Sage.LS1.EVVATECStoredProcedures.dll;Sage.LS1.EVVATEC.StoredProcedures;QXM_MASTER_USERAUTHENTICATION_UPDATE [!String:UAUSRID:Original:@Original_UAUSRID], [!DateTime:UALFLD:Default:@UALFLD], [!DateTime:UALFLD:Original:@Original_UALFLD], [!DateTime:UALFLT:Default:@UALFLT], [!DateTime:UALFLT:Original:@Original_UALFLT], [!DateTime:UALSLD:Default:@UALSLD], [!DateTime:UALSLD:Original:@Original_UALSLD], [!DateTime:UALSLT:Default:@UALSLT], [!DateTime:UALSLT:Original:@Original_UALSLT], [!Double:UALFCT:Default:@UALFCT], [!Double:UALFCT:Original:@Original_UALFCT], [!DateTime:UALILD:Default:@UALILD], [!DateTime:UALILD:Original:@Original_UALILD], [!DateTime:UALILT:Default:@UALILT], [!DateTime:UALILT:Original:@Original_UALILT], [!DateTime:UALLOD:Default:@UALLOD], [!DateTime:UALLOD:Original:@Original_UALLOD], [!DateTime:UALLOT:Default:@UALLOT], [!DateTime:UALLOT:Original:@Original_UALLOT], [!DateTime:UAENBLD:Default:@UAENBLD], [!DateTime:UAENBLD:Original:@Original_UAENBLD], [!DateTime:UADBLD:Default:@UADBLD], [!DateTime:UADBLD:Original:@Original_UADBLD], [!Boolean:UAFPWUD:Default:@UAFPWUD], [!Boolean:UAFPWUD:Original:@Original_UAFPWUD], [!Boolean:UAEPWCG:Default:@UAEPWCG], [!Boolean:UAEPWCG:Original:@Original_UAEPWCG], [!Boolean:UAPWNE:Default:@UAPWNE], [!Boolean:UAPWNE:Original:@Original_UAPWNE], [!String:UAOSTMP:Default:@UAOSTMP], [!String:UAOSTMP:Original:@Original_UAOSTMP], [!DateTime:UADSTMP:Default:@UADSTMP], [!DateTime:UADSTMP:Original:@Original_UADSTMP], [!DateTime:UATSTMP:Default:@UATSTMP], [!DateTime:UATSTMP:Original:@Original_UATSTMP]")]
        [StoredProcedureOriginalQuery("CREATE PROCEDURE QXM_MASTER_USERAUTHENTICATION_UPDATE ( @Original_UAUSRID System.String, @UALFLD System.DateTime, @Original_UALFLD System.DateTime, @UALFLT System.DateTime, @Original_UALFLT System.DateTime, @UALSLD System.DateTime, @Original_UALSLD System.DateTime, @UALSLT System.DateTime, @Original_UALSLT System.DateTime, @UALFCT System.Double, @Original_UALFCT System.Double, @UALILD System.DateTime, @Original_UALILD System.DateTime, @UALILT System.DateTime, @Original_UALILT System.DateTime, @UALLOD System.DateTime, @Original_UALLOD System.DateTime, @UALLOT System.DateTime, @Original_UALLOT System.DateTime, @UAENBLD System.DateTime, @Original_UAENBLD System.DateTime, @UADBLD System.DateTime, @Original_UADBLD System.DateTime, @UAFPWUD System.Boolean, @Original_UAFPWUD System.Boolean, @UAEPWCG System.Boolean, @Original_UAEPWCG System.Boolean, @UAPWNE System.Boolean, @Original_UAPWNE System.Boolean, @UAOSTMP System.String, @Original_UAOSTMP System.String, @UADSTMP System.DateTime, @Original_UADSTMP System.DateTime, @UATSTMP System.DateTime, @Original_UATSTMP System.DateTime) AS UPDATE QXM_MASTER_USERAUTHENTICATION SET UALFLD=@UALFLD, UALFLT=@UALFLT, UALSLD=@UALSLD, UALSLT=@UALSLT, UALFCT=@UALFCT, UALILD=@UALILD, UALILT=@UALILT, UALLOD=@UALLOD, UALLOT=@UALLOT, UAENBLD=@UAENBLD, UADBLD=@UADBLD, UAFPWUD=@UAFPWUD, UAEPWCG=@UAEPWCG, UAPWNE=@UAPWNE, UAOSTMP=@UAOSTMP, UADSTMP=@UADSTMP, UATSTMP=@UATSTMP WHERE UAUSRID=@Original_UAUSRID and UALFLD=@Original_UALFLD and UALFLT=@Original_UALFLT and UALSLD=@Original_UALSLD and UALSLT=@Original_UALSLT and UALFCT=@Original_UALFCT and UALILD=@Original_UALILD and UALILT=@Original_UALILT and UALLOD=@Original_UALLOD and UALLOT=@Original_UALLOT and UAENBLD=@Original_UAENBLD and UADBLD=@Original_UADBLD and UAFPWUD=@Original_UAFPWUD and UAEPWCG=@Original_UAEPWCG and UAPWNE=@Original_UAPWNE and UAOSTMP=@Original_UAOSTMP and UADSTMP=@Original_UADSTMP and UATSTMP=@Original_UATSTMP")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"QXM_MASTER_USERAUTHENTICATION"}, new string[] {"QXM_MASTER_USERAUTHENTICATION"})]
        public static DataTable QXM_MASTER_USERAUTHENTICATION_UPDATE(string __paramOriginal_UAUSRID, object __paramUALFLD, object __paramOriginal_UALFLD, object __paramUALFLT, object __paramOriginal_UALFLT, object __paramUALSLD, object __paramOriginal_UALSLD, object __paramUALSLT, object __paramOriginal_UALSLT, double __paramUALFCT, double __paramOriginal_UALFCT, object __paramUALILD, object __paramOriginal_UALILD, object __paramUALILT, object __paramOriginal_UALILT, object __paramUALLOD, object __paramOriginal_UALLOD, object __paramUALLOT, object __paramOriginal_UALLOT, object __paramUAENBLD, object __paramOriginal_UAENBLD, object __paramUADBLD, object __paramOriginal_UADBLD, bool __paramUAFPWUD, bool __paramOriginal_UAFPWUD, bool __paramUAEPWCG, bool __paramOriginal_UAEPWCG, bool __paramUAPWNE, bool __paramOriginal_UAPWNE, string __paramUAOSTMP, string __paramOriginal_UAOSTMP, object __paramUADSTMP, object __paramOriginal_UADSTMP, object __paramUATSTMP, object __paramOriginal_UATSTMP, IDataBridge dbconnection, out int recordsaffected) {
    
            // Null bridge check; nothing is converted or sent when it fails.
            if (dbconnection == null) {
                throw new StoredProcedureException("Bad Connection");
            }
    
    
            // Set before any conversion below, so recordsaffected has a value even though
            // ExecuteNonQuery later overwrites it.
            recordsaffected = 0;
    
            // deal with non-null parameters
            Hashtable nonNullparameters=new Hashtable();
            // nonNullparameters holds the new column values, keyed by bare column name, which the
            // bridge receives as the values to write. Each date-style argument is typed object:
            // null and DBNull pass through unchanged, and any other value goes through
            // Convert.ToDateTime. A boxed DateTime keeps its value, while a text or other value
            // that cannot convert throws here, before any database call.
            nonNullparameters.Add("UALFLD", (__paramUALFLD == null || __paramUALFLD is System.DBNull ) ? __paramUALFLD : Convert.ToDateTime(__paramUALFLD));
            nonNullparameters.Add("UALFLT", (__paramUALFLT == null || __paramUALFLT is System.DBNull ) ? __paramUALFLT : Convert.ToDateTime(__paramUALFLT));
            nonNullparameters.Add("UALSLD", (__paramUALSLD == null || __paramUALSLD is System.DBNull ) ? __paramUALSLD : Convert.ToDateTime(__paramUALSLD));
            nonNullparameters.Add("UALSLT", (__paramUALSLT == null || __paramUALSLT is System.DBNull ) ? __paramUALSLT : Convert.ToDateTime(__paramUALSLT));
            // Doubles and booleans are value types and cannot be null, so they are stored directly
            // without the null or DBNull test.
            nonNullparameters.Add("UALFCT", __paramUALFCT);
            nonNullparameters.Add("UALILD", (__paramUALILD == null || __paramUALILD is System.DBNull ) ? __paramUALILD : Convert.ToDateTime(__paramUALILD));
            nonNullparameters.Add("UALILT", (__paramUALILT == null || __paramUALILT is System.DBNull ) ? __paramUALILT : Convert.ToDateTime(__paramUALILT));
            nonNullparameters.Add("UALLOD", (__paramUALLOD == null || __paramUALLOD is System.DBNull ) ? __paramUALLOD : Convert.ToDateTime(__paramUALLOD));
            nonNullparameters.Add("UALLOT", (__paramUALLOT == null || __paramUALLOT is System.DBNull ) ? __paramUALLOT : Convert.ToDateTime(__paramUALLOT));
            nonNullparameters.Add("UAENBLD", (__paramUAENBLD == null || __paramUAENBLD is System.DBNull ) ? __paramUAENBLD : Convert.ToDateTime(__paramUAENBLD));
            nonNullparameters.Add("UADBLD", (__paramUADBLD == null || __paramUADBLD is System.DBNull ) ? __paramUADBLD : Convert.ToDateTime(__paramUADBLD));
            // The three boolean columns are copied as given.
            nonNullparameters.Add("UAFPWUD", __paramUAFPWUD);
            nonNullparameters.Add("UAEPWCG", __paramUAEPWCG);
            nonNullparameters.Add("UAPWNE", __paramUAPWNE);
            // The string column is stored as given; a null string stays null.
            nonNullparameters.Add("UAOSTMP", __paramUAOSTMP);
            // UAUSRID has no entry in this table because it is only used to find the row and is
            // never set.
            nonNullparameters.Add("UADSTMP", (__paramUADSTMP == null || __paramUADSTMP is System.DBNull ) ? __paramUADSTMP : Convert.ToDateTime(__paramUADSTMP));
            nonNullparameters.Add("UATSTMP", (__paramUATSTMP == null || __paramUATSTMP is System.DBNull ) ? __paramUATSTMP : Convert.ToDateTime(__paramUATSTMP));
            // deal with actual parameters
            Hashtable parameters=new Hashtable();
            // parameters holds both the new and the original values under __param-prefixed names,
            // the names that appear as tokens in the filter text. Unlike nonNullparameters, these
            // entries keep the caller's unconverted objects.
            parameters.Add("__paramOriginal_UAUSRID", __paramOriginal_UAUSRID);
            parameters.Add("__paramUALFLD", __paramUALFLD);
            parameters.Add("__paramOriginal_UALFLD", __paramOriginal_UALFLD);
            parameters.Add("__paramUALFLT", __paramUALFLT);
            parameters.Add("__paramOriginal_UALFLT", __paramOriginal_UALFLT);
            parameters.Add("__paramUALSLD", __paramUALSLD);
            parameters.Add("__paramOriginal_UALSLD", __paramOriginal_UALSLD);
            parameters.Add("__paramUALSLT", __paramUALSLT);
            parameters.Add("__paramOriginal_UALSLT", __paramOriginal_UALSLT);
            parameters.Add("__paramUALFCT", __paramUALFCT);
            parameters.Add("__paramOriginal_UALFCT", __paramOriginal_UALFCT);
            parameters.Add("__paramUALILD", __paramUALILD);
            parameters.Add("__paramOriginal_UALILD", __paramOriginal_UALILD);
            parameters.Add("__paramUALILT", __paramUALILT);
            parameters.Add("__paramOriginal_UALILT", __paramOriginal_UALILT);
            parameters.Add("__paramUALLOD", __paramUALLOD);
            parameters.Add("__paramOriginal_UALLOD", __paramOriginal_UALLOD);
            parameters.Add("__paramUALLOT", __paramUALLOT);
            parameters.Add("__paramOriginal_UALLOT", __paramOriginal_UALLOT);
            parameters.Add("__paramUAENBLD", __paramUAENBLD);
            parameters.Add("__paramOriginal_UAENBLD", __paramOriginal_UAENBLD);
            parameters.Add("__paramUADBLD", __paramUADBLD);
            parameters.Add("__paramOriginal_UADBLD", __paramOriginal_UADBLD);
            parameters.Add("__paramUAFPWUD", __paramUAFPWUD);
            parameters.Add("__paramOriginal_UAFPWUD", __paramOriginal_UAFPWUD);
            parameters.Add("__paramUAEPWCG", __paramUAEPWCG);
            parameters.Add("__paramOriginal_UAEPWCG", __paramOriginal_UAEPWCG);
            parameters.Add("__paramUAPWNE", __paramUAPWNE);
            parameters.Add("__paramOriginal_UAPWNE", __paramOriginal_UAPWNE);
            parameters.Add("__paramUAOSTMP", __paramUAOSTMP);
            parameters.Add("__paramOriginal_UAOSTMP", __paramOriginal_UAOSTMP);
            parameters.Add("__paramUADSTMP", __paramUADSTMP);
            parameters.Add("__paramOriginal_UADSTMP", __paramOriginal_UADSTMP);
            parameters.Add("__paramUATSTMP", __paramUATSTMP);
            parameters.Add("__paramOriginal_UATSTMP", __paramOriginal_UATSTMP);
    
            // An empty table is handed to the bridge so the bridge can fill it with a result.
            DataTable datatable1 = new DataTable();
            #pragma warning disable 612
            // The filter ANDs an equality test for all eighteen columns against their Original_
            // values, so a row is only selected when every stored value still equals what the
            // caller read. For example, if UALFCT was read as 2 but is now 3 in the table, the
            // filter matches no row. eUpdate together with nonNullparameters supplies the SET
            // values, and recordsaffected comes back from the bridge.
            dbconnection.ExecuteNonQuery("QXM_MASTER_USERAUTHENTICATION", " UAUSRID = __paramOriginal_UAUSRID   AND   UALFLD = __paramOriginal_UALFLD   AND   UALFLT = __paramOriginal_UALFLT   AND   UALSLD = __paramOriginal_UALSLD   AND   UALSLT = __paramOriginal_UALSLT   AND   UALFCT = __paramOriginal_UALFCT   AND   UALILD = __paramOriginal_UALILD   AND   UALILT = __paramOriginal_UALILT   AND   UALLOD = __paramOriginal_UALLOD   AND   UALLOT = __paramOriginal_UALLOT   AND   UAENBLD = __paramOriginal_UAENBLD   AND   UADBLD = __paramOriginal_UADBLD   AND   UAFPWUD = __paramOriginal_UAFPWUD   AND   UAEPWCG = __paramOriginal_UAEPWCG   AND   UAPWNE = __paramOriginal_UAPWNE   AND   UAOSTMP = __paramOriginal_UAOSTMP   AND   UADSTMP = __paramOriginal_UADSTMP   AND   UATSTMP = __paramOriginal_UATSTMP " , parameters, nonNullparameters, Sage.Data.CRE.QueryType.eUpdate, datatable1, out recordsaffected);
            #pragma warning restore 612
            // The table is only returned when the bridge added columns to it. Otherwise the method
            // returns null, so callers must handle a null result even after a successful update.
            if (datatable1.Columns.Count>0) {
                return datatable1;
            }
            return null;
        }
    }
}

#pragma warning restore 1591
