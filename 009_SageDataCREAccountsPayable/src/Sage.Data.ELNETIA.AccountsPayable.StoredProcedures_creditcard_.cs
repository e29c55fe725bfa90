/*
 * Exposes credit-card and vendor data operations as static methods; each method carries attributes
 * that record a call string, a table name, alias lists and the SQL form of a procedure, while the
 * body carries out that procedure through an IDataBridge. The write methods insert, update and
 * delete rows in APM_MASTER_CREDIT_CARD, delete rows in its custom-fields table and rewrite
 * LASTCID in APM_MASTER_AP_PROCESSING_CONTROLS. The read methods scan the vendor, credit-card and
 * control tables without locking and return a DataSet whose row count also comes back through the
 * out parameter. The methods share no state and none calls another, so each stands alone and
 * depends only on the connection passed in.
 */
namespace Sage.Data.CRE.AccountsPayable {
    
    
    public partial class StoredProcedures {
        
        /// <summary>
        /// Inserts one row into APM_MASTER_CREDIT_CARD with all seventeen columns from the
        /// parameters. The SQL in the original-query attribute is not run as text; the body builds
        /// a column-to-value table and a parameter table and passes both to the bridge with
        /// QueryType.INSERT. It returns the bridge's result table only when the bridge has given
        /// that table columns, and otherwise returns null, so callers must handle a null return
        /// even after a successful insert.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCard_INSERT [!Double:CCID:Default:@CCID], " +
            "[!String:CCCARD:Default:@CCCARD], [!String:CCNAME:Default:@CCNAME], [!String:CCVN" +
            "DR:Default:@CCVNDR], [!Double:CCOAMT:Default:@CCOAMT], [!Double:CCLYAMT:Default:@" +
            "CCLYAMT], [!Double:CCYTAMT:Default:@CCYTAMT], [!Double:CCNYAMT:Default:@CCNYAMT], " +
            "[!Boolean:CCINACT:Default:@CCINACT], [!Double:CCLIMIT:Default:@CCLIMIT], [!DateTi" +
            "me:CCISSD:Default:@CCISSD], [!Double:CCEXPM:Default:@CCEXPM], [!Double:CCEXPY:Defa" +
            "ult:@CCEXPY], [!String:CCPHONE:Default:@CCPHONE], [!String:CCOSTMP:Default:@CCOST" +
            "MP], [!DateTime:CCDSTMP:Default:@CCDSTMP], [!DateTime:CCTSTMP:Default:@CCTSTMP]")]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCard_INSERT (@CCID System.Double, @CCCARD System.String" +
            ", @CCNAME System.String, @CCVNDR System.String, @CCOAMT System.Double, @CCLYAMT S" +
            "ystem.Double, @CCYTAMT System.Double, @CCNYAMT System.Double, @CCINACT System.Bool" +
            "ean, @CCLIMIT System.Double, @CCISSD System.DateTime, @CCEXPM System.Double, @CCE" +
            "XPY System.Double, @CCPHONE System.String, @CCOSTMP System.String, @CCDSTMP Syste" +
            "m.DateTime, @CCTSTMP System.DateTime) AS INSERT INTO APM_MASTER_CREDIT_CARD (CCID," +
            " CCCARD, CCNAME, CCVNDR, CCOAMT, CCLYAMT, CCYTAMT, CCNYAMT, CCINACT, CCLIMIT, CCIS" +
            "SD, CCEXPM, CCEXPY, CCPHONE, CCOSTMP, CCDSTMP, CCTSTMP) VALUES(@CCID, @CCCARD, @CC" +
            "NAME, @CCVNDR, @CCOAMT, @CCLYAMT, @CCYTAMT, @CCNYAMT, @CCINACT, @CCLIMIT, @CCISSD," +
            " @CCEXPM, @CCEXPY, @CCPHONE, @CCOSTMP, @CCDSTMP, @CCTSTMP)")]
        [StoredProcedureAliasInformation(new string[0], new string[0], new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        public static System.Data.DataTable spGetCreditCard_INSERT(double __paramCCID, string __paramCCCARD, string __paramCCNAME, string __paramCCVNDR, double __paramCCOAMT, double __paramCCLYAMT, double __paramCCYTAMT, double __paramCCNYAMT, bool __paramCCINACT, double __paramCCLIMIT, object __paramCCISSD, double __paramCCEXPM, double __paramCCEXPY, string __paramCCPHONE, string __paramCCOSTMP, object __paramCCDSTMP, object __paramCCTSTMP, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            // A null connection throws at once, before any table is built and before
            // recordsaffected is set, so the caller gets no row count from this path.
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            // Presets the out value so it holds 0 until the bridge call assigns it.
            recordsaffected = 0;
            // Maps each column name to the value written to that column, already cast to the type
            // the column expects; this is the values argument of ExecuteNonQuery.
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            table.Add("CCID", ((double)(__paramCCID)));
            table.Add("CCCARD", __paramCCCARD);
            table.Add("CCNAME", __paramCCNAME);
            table.Add("CCVNDR", __paramCCVNDR);
            table.Add("CCOAMT", ((double)(__paramCCOAMT)));
            table.Add("CCLYAMT", ((double)(__paramCCLYAMT)));
            table.Add("CCYTAMT", ((double)(__paramCCYTAMT)));
            table.Add("CCNYAMT", ((double)(__paramCCNYAMT)));
            table.Add("CCINACT", __paramCCINACT);
            table.Add("CCLIMIT", ((double)(__paramCCLIMIT)));
            // Dates arrive as object so that a caller can pass null or DBNull and have it stored
            // unchanged; any other value goes through Convert.ToDateTime, and a value that cannot
            // be converted makes Convert throw before the bridge is called.
            table.Add("CCISSD", ((__paramCCISSD == null) 
                        || (__paramCCISSD is System.DBNull)) ? __paramCCISSD : System.Convert.ToDateTime(__paramCCISSD));
            // The month arrives as a double but is stored as a byte; the explicit cast drops the
            // fraction toward zero, so 3.0 and 3.9 both become 3. Only whole values from 0 to 255
            // are carried over as given.
            table.Add("CCEXPM", ((byte)(__paramCCEXPM)));
            // The year arrives as a double and is stored as UInt16 with the same truncation toward
            // zero; values outside 0 to 65535 cannot be represented in that type.
            table.Add("CCEXPY", ((System.UInt16)(__paramCCEXPY)));
            table.Add("CCPHONE", __paramCCPHONE);
            table.Add("CCOSTMP", __paramCCOSTMP);
            table.Add("CCDSTMP", ((__paramCCDSTMP == null) 
                        || (__paramCCDSTMP is System.DBNull)) ? __paramCCDSTMP : System.Convert.ToDateTime(__paramCCDSTMP));
            table.Add("CCTSTMP", ((__paramCCTSTMP == null) 
                        || (__paramCCTSTMP is System.DBNull)) ? __paramCCTSTMP : System.Convert.ToDateTime(__paramCCTSTMP));
            // Holds the raw parameters under their __param names, without the casts and date
            // conversion of the values table. These are the names a filter expression can refer
            // to, which is why the keys keep the __param prefix.
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            table1.Add("__paramCCID", __paramCCID);
            table1.Add("__paramCCCARD", __paramCCCARD);
            table1.Add("__paramCCNAME", __paramCCNAME);
            table1.Add("__paramCCVNDR", __paramCCVNDR);
            table1.Add("__paramCCOAMT", __paramCCOAMT);
            table1.Add("__paramCCLYAMT", __paramCCLYAMT);
            table1.Add("__paramCCYTAMT", __paramCCYTAMT);
            table1.Add("__paramCCNYAMT", __paramCCNYAMT);
            table1.Add("__paramCCINACT", __paramCCINACT);
            table1.Add("__paramCCLIMIT", __paramCCLIMIT);
            table1.Add("__paramCCISSD", __paramCCISSD);
            table1.Add("__paramCCEXPM", __paramCCEXPM);
            table1.Add("__paramCCEXPY", __paramCCEXPY);
            table1.Add("__paramCCPHONE", __paramCCPHONE);
            table1.Add("__paramCCOSTMP", __paramCCOSTMP);
            table1.Add("__paramCCDSTMP", __paramCCDSTMP);
            table1.Add("__paramCCTSTMP", __paramCCTSTMP);
            // An empty table handed to the bridge, which may fill in result columns; its column
            // count after the call decides what this method returns.
            System.Data.DataTable table2 = new System.Data.DataTable();
            // The empty filter means the insert carries no WHERE condition, matching the original
            // query.
            dbconnection.ExecuteNonQuery("APM_MASTER_CREDIT_CARD", "", table1, table, Sage.Data.CRE.QueryType.INSERT, table2, out recordsaffected);
            if ((table2.Columns.Count > 0)) {
                return table2;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Updates one credit-card row, found by its old key, with new values for CCID through
        /// CCPHONE. CCID is both written and matched: the new value goes into the values table,
        /// while the filter matches Original_CCID, so passing a different new CCID renumbers the
        /// row and passing the same value keeps its key. The stamp columns CCOSTMP, CCDSTMP and
        /// CCTSTMP are not among the values passed here. As with the insert, a null return only
        /// means the bridge gave the result table no columns.
        /// </summary>
        [StoredProcedureAliasInformation(new string[0], new string[0], new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCard_UPDATE (@CCID System.Double, @Original_CCID System" +
            ".Double, @CCCARD System.String, @CCNAME System.String, @CCVNDR System.String, @CC" +
            "OAMT System.Double, @CCLYAMT System.Double, @CCYTAMT System.Double, @CCNYAMT Syste" +
            "m.Double, @CCINACT System.Boolean, @CCLIMIT System.Double, @CCISSD System.DateTime" +
            ", @CCEXPM System.Double, @CCEXPY System.Double, @CCPHONE System.String) AS UPDATE A" +
            "PM_MASTER_CREDIT_CARD SET CCID=@CCID, CCCARD=@CCCARD, CCNAME=@CCNAME, CCVNDR=@CCVND" +
            "R, CCOAMT=@CCOAMT, CCLYAMT=@CCLYAMT, CCYTAMT=@CCYTAMT, CCNYAMT=@CCNYAMT, CCINACT=@CC" +
            "INACT, CCLIMIT=@CCLIMIT, CCISSD=@CCISSD, CCEXPM=@CCEXPM, CCEXPY=@CCEXPY, CCPHONE=@CCP" +
            "HONE WHERE CCID=@Original_CCID")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCard_UPDATE [!Double:CCID:Default:@CCID], " +
            "[!Double:CCID:Original:@Original_CCID], [!String:CCCARD:Default:@CCCARD], [" +
            "!String:CCNAME:Default:@CCNAME], [!String:CCVNDR:Default:@CCVNDR], [!Double:CCOAMT:" +
            "Default:@CCOAMT], [!Double:CCLYAMT:Default:@CCLYAMT], [!Double:CCYTAMT:Default:@CCYTAMT" +
            "], [!Double:CCNYAMT:Default:@CCNYAMT], [!Boolean:CCINACT:Default:@CCINACT], [!Doubl" +
            "e:CCLIMIT:Default:@CCLIMIT], [!DateTime:CCISSD:Default:@CCISSD], [!Double:CCEXPM:Defa" +
            "ult:@CCEXPM], [!Double:CCEXPY:Default:@CCEXPY], [!String:CCPHONE:Default:@CCPHONE]")]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        public static System.Data.DataTable spGetCreditCard_UPDATE(double __paramCCID, double __paramOriginal_CCID, string __paramCCCARD, string __paramCCNAME, string __paramCCVNDR, double __paramCCOAMT, double __paramCCLYAMT, double __paramCCYTAMT, double __paramCCNYAMT, bool __paramCCINACT, double __paramCCLIMIT, object __paramCCISSD, double __paramCCEXPM, double __paramCCEXPY, string __paramCCPHONE, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            // Same connection guard as the insert: a null bridge throws before any work is done.
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // This is the CCID the row will have after the update, not the one used to find it.
            table.Add("CCID", ((double)(__paramCCID)));
            table.Add("CCCARD", __paramCCCARD);
            table.Add("CCNAME", __paramCCNAME);
            table.Add("CCVNDR", __paramCCVNDR);
            table.Add("CCOAMT", ((double)(__paramCCOAMT)));
            table.Add("CCLYAMT", ((double)(__paramCCLYAMT)));
            table.Add("CCYTAMT", ((double)(__paramCCYTAMT)));
            table.Add("CCNYAMT", ((double)(__paramCCNYAMT)));
            table.Add("CCINACT", __paramCCINACT);
            table.Add("CCLIMIT", ((double)(__paramCCLIMIT)));
            // Same date rule as the insert: null and DBNull pass through unchanged, and any other
            // value is converted with Convert.ToDateTime.
            table.Add("CCISSD", ((__paramCCISSD == null) 
                        || (__paramCCISSD is System.DBNull)) ? __paramCCISSD : System.Convert.ToDateTime(__paramCCISSD));
            // Month and year are truncated to byte and UInt16 exactly as in the insert, so a row
            // updated here and one inserted there store these columns in the same way.
            table.Add("CCEXPM", ((byte)(__paramCCEXPM)));
            table.Add("CCEXPY", ((System.UInt16)(__paramCCEXPY)));
            table.Add("CCPHONE", __paramCCPHONE);
            // The parameter table is the only place Original_CCID appears; it is not a column
            // value, only the key that the filter refers to.
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            table1.Add("__paramCCID", __paramCCID);
            table1.Add("__paramOriginal_CCID", __paramOriginal_CCID);
            table1.Add("__paramCCCARD", __paramCCCARD);
            table1.Add("__paramCCNAME", __paramCCNAME);
            table1.Add("__paramCCVNDR", __paramCCVNDR);
            table1.Add("__paramCCOAMT", __paramCCOAMT);
            table1.Add("__paramCCLYAMT", __paramCCLYAMT);
            table1.Add("__paramCCYTAMT", __paramCCYTAMT);
            table1.Add("__paramCCNYAMT", __paramCCNYAMT);
            table1.Add("__paramCCINACT", __paramCCINACT);
            table1.Add("__paramCCLIMIT", __paramCCLIMIT);
            table1.Add("__paramCCISSD", __paramCCISSD);
            table1.Add("__paramCCEXPM", __paramCCEXPM);
            table1.Add("__paramCCEXPY", __paramCCEXPY);
            table1.Add("__paramCCPHONE", __paramCCPHONE);
            System.Data.DataTable table2 = new System.Data.DataTable();
            // The filter mirrors the WHERE clause of the original query with @ names turned into
            // __param keys: "CCID=@Original_CCID" becomes " CCID = __paramOriginal_CCID ", which
            // names an entry of table1. If no row has that CCID, recordsaffected comes back as
            // whatever the bridge reports for zero matches.
            dbconnection.ExecuteNonQuery("APM_MASTER_CREDIT_CARD", " CCID = __paramOriginal_CCID ", table1, table, Sage.Data.CRE.QueryType.UPDATE, table2, out recordsaffected);
            if ((table2.Columns.Count > 0)) {
                return table2;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Deletes the credit-card row whose CCID equals Original_CCID and returns nothing; the
        /// outcome is only in recordsaffected. This method does not touch
        /// APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS, so removing a card's custom-field row needs a
        /// separate call to the custom-fields delete.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCard_DELETE (@Original_CCID System.Double) AS DELETE FROM" +
            " APM_MASTER_CREDIT_CARD WHERE CCID=@Original_CCID")]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCard_DELETE [!Double:CCID:Original:@Origin" +
            "al_CCID]")]
        [StoredProcedureAliasInformation(new string[0], new string[0], new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        public static void spGetCreditCard_DELETE(double __paramOriginal_CCID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            // A delete writes no columns, so the only table built holds the key parameter that the
            // filter names.
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            table.Add("__paramOriginal_CCID", __paramOriginal_CCID);
            // Here the out value is preset after the parameter table is built, which makes no
            // difference because nothing in between can return early.
            recordsaffected = 0;
            // Calls the ExecuteNonQuery overload that takes no result table, passing null for the
            // column values, since a delete has none.
            dbconnection.ExecuteNonQuery("APM_MASTER_CREDIT_CARD", " CCID = __paramOriginal_CCID ", table, null, Sage.Data.CRE.QueryType.DELETE, out recordsaffected);
        }
        /// <summary>
        /// Deletes rows from APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS whose UCCID equals the given key.
        /// It follows the same pattern as the credit-card delete, with its own table and key
        /// column; neither delete method calls the other.
        /// </summary>
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCardCustomFields_DELETE [!Double:UCCID:Orig" +
            "inal:@Original_UCCID]")]
        
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCardCustomFields_DELETE (@Original_UCCID System.Double" +
            ") AS DELETE FROM APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS WHERE UCCID=@Original_UCCID")]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS")]
        [StoredProcedureAliasInformation(new string[0], new string[0], new string[] {
                "APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS"}, new string[] {
                "APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS"})]
        public static void spGetCreditCardCustomFields_DELETE(double __paramOriginal_UCCID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            table.Add("__paramOriginal_UCCID", __paramOriginal_UCCID);
            recordsaffected = 0;
            // The filter names __paramOriginal_UCCID, the only key in the parameter table,
            // mirroring "UCCID=@Original_UCCID" in the original query.
            dbconnection.ExecuteNonQuery("APM_MASTER_CREDIT_CARD_CUSTOM_FIELDS", " UCCID = __paramOriginal_UCCID ", table, null, Sage.Data.CRE.QueryType.DELETE, out recordsaffected);
        }
        
        /// <summary>
        /// Returns VENDOR, VNAME and VOAMT for every APM_MASTER_VENDOR row whose VTYPE is '6', read
        /// without locks. The result is a DataSet holding the single scanned table, and
        /// recordsaffected is set to that table's row count rather than to a count reported by the
        /// bridge.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_VENDOR")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCardVendors ")]
        [StoredProcedureAliasInformation(new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"}, new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"}, new string[] {
                "APM_MASTER_VENDOR"}, new string[] {
                "APM_MASTER_VENDOR"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCardVendors () AS SELECT VENDOR, VNAME, VOAMT FROM APM_" +
            "MASTER_VENDOR WHERE VTYPE=\'6\'")]
        public static System.Data.DataSet spGetCreditCardVendors(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            // A null connection throws before the DataSet is created.
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            // The scan returns only the columns named here, and they match the select list of the
            // original query and the columns attribute.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("VENDOR");
            columns.Add("VNAME");
            columns.Add("VOAMT");
            // This query takes no parameters, so the parameter table stays empty; the other two
            // tables are passed empty as well.
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // The filter repeats the WHERE clause with the literal kept inline, and NOLOCK asks
            // the bridge to read without taking locks.
            table3 = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VTYPE = \'6\' ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            // The scanned table becomes Tables[0], which the lines below read.
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                // Clearing the default view's sort makes the view follow the scanned row order.
                tables.Tables[0].DefaultView.Sort = "";
                // The row count is the value callers get in recordsaffected; for example, a scan
                // that returns four vendors sets it to 4, and a scan with no matches leaves it at
                // 0.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Same as the credit-card vendor list, narrowed to rows whose VINACT is also '0'; the
        /// columns, locking and row-count handling are identical.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"}, new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"}, new string[] {
                "APM_MASTER_VENDOR"}, new string[] {
                "APM_MASTER_VENDOR"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetActiveCreditCardVendors () AS SELECT VENDOR, VNAME, VOAMT FROM" +
            " APM_MASTER_VENDOR WHERE (VTYPE=\'6\' AND VINACT=\'0\')")]
        [StoredProcedureTableNameAttribute("APM_MASTER_VENDOR")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetActiveCreditCardVendors ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "VENDOR",
                "VNAME",
                "VOAMT"})]
        public static System.Data.DataSet spGetActiveCreditCardVendors(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("VENDOR");
            columns.Add("VNAME");
            columns.Add("VOAMT");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // The parentheses and the AND in the filter copy the WHERE clause of the original
            // query, so both conditions must hold for a row to be returned.
            table3 = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " (   VTYPE = \'6\'   AND   VINACT = \'0\'   ) ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                // With no sort the view keeps the order the bridge returned.
                tables.Tables[0].DefaultView.Sort = "";
                // The count here reflects only rows that passed both conditions.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Returns VENDOR and VNAME for every APM_MASTER_VENDOR row whose VTYPE is not '6', the
        /// complement of the credit-card vendor scan's filter. Rows are read without locks, and
        /// recordsaffected gets the number of rows returned.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "VENDOR",
                "VNAME"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spVendorListNoCreditCard () AS SELECT VENDOR, VNAME FROM APM_MASTER_" +
            "VENDOR WHERE VTYPE <> \'6\'")]
        [StoredProcedureTableNameAttribute("APM_MASTER_VENDOR")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spVendorListNoCreditCard ")]
        [StoredProcedureAliasInformation(new string[] {
                "VENDOR",
                "VNAME"}, new string[] {
                "VENDOR",
                "VNAME"}, new string[] {
                "APM_MASTER_VENDOR"}, new string[] {
                "APM_MASTER_VENDOR"})]
        public static System.Data.DataSet spVendorListNoCreditCard(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("VENDOR");
            columns.Add("VNAME");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // The filter uses the <> operator exactly as the original query does, so every row
            // whose VTYPE differs from '6' is included.
            table3 = dbconnection.ExecuteScan("APM_MASTER_VENDOR", " VTYPE <> \'6\' ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                tables.Tables[0].DefaultView.Sort = "";
                // Zero here means every vendor row has VTYPE '6', or that the vendor table is
                // empty.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Looks up credit-card rows by card reference and returns their CCID and CCCARD. The
        /// filter is an equality test on CCCARD, so the result can hold zero, one or several rows,
        /// and recordsaffected reports how many. A caller can use a count of 0 to know that no card
        /// with that reference exists yet.
        /// </summary>
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCardByCardReference (@CCCARD System.String) AS SELECT CCI" +
            "D, CCCARD FROM APM_MASTER_CREDIT_CARD WHERE CCCARD=@CCCARD")]
        [StoredProcedureColumnsAttribute(new string[] {
                "CCID",
                "CCCARD"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCardByCardReference [!String:CCCARD:Defaul" +
            "t:@CCCARD]")]
        [StoredProcedureAliasInformation(new string[] {
                "CCID",
                "CCCARD"}, new string[] {
                "CCID",
                "CCCARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        public static System.Data.DataSet spGetCreditCardByCardReference(string __paramCCCARD, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("CCID");
            columns.Add("CCCARD");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // The card reference is the only parameter, keyed by the __param name that the filter
            // below refers to.
            table.Add("__paramCCCARD", __paramCCCARD);
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // " CCCARD = __paramCCCARD " is the original "CCCARD=@CCCARD" with the @ name turned
            // into the parameter-table key.
            table3 = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD", " CCCARD = __paramCCCARD ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                tables.Tables[0].DefaultView.Sort = "";
                // For example, if two rows share the reference, recordsaffected becomes 2 and
                // Tables[0] holds both rows.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Returns CCID, CCCARD and CCNAME for the credit-card rows whose CCINACT is False. Rows
        /// are read without locks, and the row count is returned through recordsaffected as in the
        /// other scans.
        /// </summary>
        [StoredProcedureAliasInformation(new string[] {
                "CCID",
                "CCCARD",
                "CCNAME"}, new string[] {
                "CCID",
                "CCCARD",
                "CCNAME"}, new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetActiveCreditCardList ")]
        [StoredProcedureColumnsAttribute(new string[] {
                "CCID",
                "CCCARD",
                "CCNAME"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetActiveCreditCardList () AS SELECT CCID, CCCARD, CCNAME FROM AP" +
            "M_MASTER_CREDIT_CARD WHERE CCINACT = False")]
        public static System.Data.DataSet spGetActiveCreditCardList(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("CCID");
            columns.Add("CCCARD");
            columns.Add("CCNAME");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // The filter compares the Boolean CCINACT column with the literal False, copying the
            // original query; no parameter is involved.
            table3 = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD", " CCINACT = False ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                tables.Tables[0].DefaultView.Sort = "";
                // The count covers only the rows with CCINACT False, not every card.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Returns CCID, CCCARD, CCNAME and CCVNDR for every credit-card row whose CCVNDR equals
        /// the given vendor. A vendor with no cards gives an empty table, and recordsaffected is
        /// then 0.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "CCID",
                "CCCARD",
                "CCNAME",
                "CCVNDR"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_CREDIT_CARD")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spGetCreditCardsByVendor [!String:CCVNDR:Default:@CCV" +
            "NDR]")]
        [StoredProcedureAliasInformation(new string[] {
                "CCID",
                "CCCARD",
                "CCNAME",
                "CCVNDR"}, new string[] {
                "CCID",
                "CCCARD",
                "CCNAME",
                "CCVNDR"}, new string[] {
                "APM_MASTER_CREDIT_CARD"}, new string[] {
                "APM_MASTER_CREDIT_CARD"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGetCreditCardsByVendor (@CCVNDR System.String) AS SELECT CCID, CC" +
            "CARD, CCNAME, CCVNDR FROM APM_MASTER_CREDIT_CARD WHERE CCVNDR = @CCVNDR")]
        public static System.Data.DataSet spGetCreditCardsByVendor(string __paramCCVNDR, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("CCID");
            columns.Add("CCCARD");
            columns.Add("CCNAME");
            columns.Add("CCVNDR");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // The vendor code is passed as a parameter, not placed in the filter text, and the
            // filter refers to it by its __param key.
            table.Add("__paramCCVNDR", __paramCCVNDR);
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // " CCVNDR = __paramCCVNDR " mirrors "CCVNDR = @CCVNDR" from the original query.
            table3 = dbconnection.ExecuteScan("APM_MASTER_CREDIT_CARD", " CCVNDR = __paramCCVNDR ", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                tables.Tables[0].DefaultView.Sort = "";
                // The count is the number of cards linked to the vendor; for example, three cards
                // on one vendor give 3.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Reads LASTCID from APM_MASTER_AP_PROCESSING_CONTROLS. The scan has no filter, so it
        /// returns the column from every row of that table, and recordsaffected is that row count.
        /// Callers that take one value read it from the rows of Tables[0].
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
                "LASTCID"})]
        [StoredProcedureTableNameAttribute("APM_MASTER_AP_PROCESSING_CONTROLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spLastCreditCardId ")]
        [StoredProcedureAliasInformation(new string[] {
                "LASTCID"}, new string[] {
                "LASTCID"}, new string[] {
                "APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {
                "APM_MASTER_AP_PROCESSING_CONTROLS"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLastCreditCardId () AS SELECT LASTCID FROM APM_MASTER_AP_PROCESSIN" +
            "G_CONTROLS")]
        public static System.Data.DataSet spLastCreditCardId(Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            System.Data.DataSet tables = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("LASTCID");
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            System.Collections.Hashtable table2 = new System.Collections.Hashtable();
            recordsaffected = 0;
            System.Data.DataTable table3 = null;
            // The empty filter matches the original query, which has no WHERE clause, so the scan
            // is not limited to any one row.
            table3 = dbconnection.ExecuteScan("APM_MASTER_AP_PROCESSING_CONTROLS", "", table, table1, columns, table2, Sage.Data.CRE.LockAction.NOLOCK, "");
            tables.Tables.Add(table3);
            if ((table3 != null)) {
                tables.Tables[0].DefaultView.Sort = "";
                // If the control table has more than one row, the count reflects all of them and
                // the caller sees several LASTCID values.
                recordsaffected = tables.Tables[0].Rows.Count;
            }
            return tables;
        }
        
        /// <summary>
        /// Writes a new LASTCID into APM_MASTER_AP_PROCESSING_CONTROLS. The original query has no
        /// WHERE clause and the body passes no filter, so the value is written to every row of that
        /// table. Nothing here reads the current value or checks that the new one is larger, so any
        /// such check must be made by the caller, for example after reading LASTCID with
        /// spLastCreditCardId.
        /// </summary>
        [StoredProcedureTableNameAttribute("APM_MASTER_AP_PROCESSING_CONTROLS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll;Sage.Data.CRE.Acco" +
            "untsPayable.StoredProcedures;spLastCreditCardId_UPDATE [!Double:LASTCID:Default:@L" +
            "ASTCID]")]
        [StoredProcedureAliasInformation(new string[0], new string[0], new string[] {
                "APM_MASTER_AP_PROCESSING_CONTROLS"}, new string[] {
                "APM_MASTER_AP_PROCESSING_CONTROLS"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLastCreditCardId_UPDATE (@LASTCID System.Double) AS UPDATE APM_MAS" +
            "TER_AP_PROCESSING_CONTROLS SET LASTCID=@LASTCID")]
        public static System.Data.DataTable spLastCreditCardId_UPDATE(double __paramLASTCID, Sage.Data.CRE.IDataBridge dbconnection, out int recordsaffected) {
            if ((dbconnection == null)) {
                throw new Sage.Data.CRE.StoredProcedureException("Bad Connection");
            }
            recordsaffected = 0;
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // The values table sets the LASTCID column itself; the parameter table below carries
            // the same number under its __param key.
            table.Add("LASTCID", ((double)(__paramLASTCID)));
            System.Collections.Hashtable table1 = new System.Collections.Hashtable();
            table1.Add("__paramLASTCID", __paramLASTCID);
            System.Data.DataTable table2 = new System.Data.DataTable();
            // The update runs without a condition, and recordsaffected receives the bridge's
            // count; with a single control row that count would be 1.
            dbconnection.ExecuteNonQuery("APM_MASTER_AP_PROCESSING_CONTROLS", "", table1, table, Sage.Data.CRE.QueryType.UPDATE, table2, out recordsaffected);
            // As with the other writes, null comes back whenever the bridge leaves the result
            // table without columns, even if the update succeeded.
            if ((table2.Columns.Count > 0)) {
                return table2;
            }
            else {
                return null;
            }
        }
    }
}
