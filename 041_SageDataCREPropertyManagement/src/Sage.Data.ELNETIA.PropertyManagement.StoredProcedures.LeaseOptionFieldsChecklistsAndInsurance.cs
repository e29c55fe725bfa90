/*
 * Wraps named procedures over the lease option, option custom field, checklist item and insurance
 * tables as static methods that hand work to an IDataBridge rather than run SQL text. Each method
 * first rejects a null bridge, then packs its arguments into Hashtables keyed by name. Inserts
 * give ExecuteNonQuery a column-to-value table plus a parameter table and write to PML_ARCHIVE_
 * tables. Reads give ExecuteScan a filter string against PML_LEASE_ tables and wrap the rows in a
 * DataSet. Deletes give ExecuteNonQuery a key filter and no values. No state is shared, since
 * every call builds its own tables.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Sage.Data.CRE.PropertyManagement
{
    public partial class StoredProcedures
    {
        #region spLeaseOptions_INSERT

        /*    Original Query
        CREATE PROCEDURE spLeaseOptions_INSERT (@LOLEASE System.String, @LOREV System.UInt16, @LOSEQ System.UInt16, @LOCAT System.String, @LOCALL System.DateTime, @LOEXPDT System.DateTime, @LOPROP System.String, @LOUNIT System.String, @LODESC System.String, @LORWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_OPTION (LOLEASE, LOREV, LOSEQ, LOCAT, LOCALL, LOEXPDT, LOPROP, LOUNIT, LODESC, LORWID, __NOTES__, __LINKS__) VALUES(@LOLEASE, @LOREV, @LOSEQ, @LOCAT, @LOCALL, @LOEXPDT, @LOPROP, @LOUNIT, @LODESC, @LORWID, @__NOTES__, @__LINKS__)
        */

        [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_OPTION")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PML_ARCHIVE_LEASE_OPTION" }, new string[] { "PML_ARCHIVE_LEASE_OPTION" })]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOptions_INSERT [!String:LOLEASE:Default:@LOLEASE], [!UInt16:LOREV:Default:@LOREV], [!UInt16:LOSEQ:Default:@LOSEQ], [!String:LOCAT:Default:@LOCAT], [!DateTime:LOCALL:Default:@LOCALL], [!DateTime:LOEXPDT:Default:@LOEXPDT], [!String:LOPROP:Default:@LOPROP], [!String:LOUNIT:Default:@LOUNIT], [!String:LODESC:Default:@LODESC], [!String:LORWID:Default:@LORWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseOptions_INSERT (@LOLEASE System.String, @LOREV System.UInt16, @LOSEQ System.UInt16, @LOCAT System.String, @LOCALL System.DateTime, @LOEXPDT System.DateTime, @LOPROP System.String, @LOUNIT System.String, @LODESC System.String, @LORWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_OPTION (LOLEASE, LOREV, LOSEQ, LOCAT, LOCALL, LOEXPDT, LOPROP, LOUNIT, LODESC, LORWID, __NOTES__, __LINKS__) VALUES(@LOLEASE, @LOREV, @LOSEQ, @LOCAT, @LOCALL, @LOEXPDT, @LOPROP, @LOUNIT, @LODESC, @LORWID, @__NOTES__, @__LINKS__)")]
        public static System.Data.DataTable spLeaseOptions_INSERT(System.String __paramLOLEASE, System.UInt16 __paramLOREV, System.UInt16 __paramLOSEQ, System.String __paramLOCAT, System.Object __paramLOCALL, System.Object __paramLOEXPDT, System.String __paramLOPROP, System.String __paramLOUNIT, System.String __paramLODESC, System.String __paramLORWID, System.String __param__NOTES__, System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected)
        {
            // The bridge is the only argument checked. Null strings and unsigned values of any
            // size pass through to the bridge unchanged, so any range or emptiness rule has to be
            // enforced by the caller or by the bridge.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
            // Zero is only a placeholder. The insert call below receives recordsaffected as its
            // own out argument, so it replaces this value whenever that call returns.
            recordsaffected = 0;
            // dictValues maps each target column name to the value to store. Keys must be unique,
            // because Hashtable.Add throws ArgumentException on a repeated key. Null values are
            // allowed, so a null LODESC is passed on as null.
            Hashtable dictValues = new Hashtable();
            dictValues.Add("LOLEASE", __paramLOLEASE);
            // Revision and sequence are UInt16, so they are boxed as ushort with a range of 0 to
            // 65535, and a caller cannot send a negative number.
            dictValues.Add("LOREV", __paramLOREV);
            dictValues.Add("LOSEQ", __paramLOSEQ);
            dictValues.Add("LOCAT", __paramLOCAT);
            // Dates arrive as object so that a caller can send null or DBNull for an empty date,
            // and those two pass through untouched. Anything else goes through Convert.ToDateTime:
            // a DateTime stays as it is, a string is parsed with the current culture
            // (FormatException if it does not parse), and a boxed int throws InvalidCastException.
            dictValues.Add("LOCALL", (__paramLOCALL == null || __paramLOCALL is System.DBNull) ? __paramLOCALL : System.Convert.ToDateTime(__paramLOCALL));
            // The expiry date gets the same rule, applied independently, so LOCALL can be DBNull
            // while LOEXPDT holds a converted DateTime.
            dictValues.Add("LOEXPDT", (__paramLOEXPDT == null || __paramLOEXPDT is System.DBNull) ? __paramLOEXPDT : System.Convert.ToDateTime(__paramLOEXPDT));
            dictValues.Add("LOPROP", __paramLOPROP);
            dictValues.Add("LOUNIT", __paramLOUNIT);
            dictValues.Add("LODESC", __paramLODESC);
            dictValues.Add("LORWID", __paramLORWID);
            dictValues.Add("__NOTES__", __param__NOTES__);
            dictValues.Add("__LINKS__", __param__LINKS__);

            // dictParameters carries the same twelve arguments again, keyed by their __param
            // names, which is the form the filter strings in this file use. It is built separately
            // from dictValues and not derived from it.
            Hashtable dictParameters  = new Hashtable();
            dictParameters.Add("__paramLOLEASE",__paramLOLEASE);
            dictParameters.Add("__paramLOREV",__paramLOREV);
            dictParameters.Add("__paramLOSEQ",__paramLOSEQ);
            dictParameters.Add("__paramLOCAT",__paramLOCAT);
            // Unlike dictValues, this table gets the raw date object without conversion. For a
            // string input the two tables therefore hold different types for the same argument: a
            // string here and a DateTime in dictValues.
            dictParameters.Add("__paramLOCALL",__paramLOCALL);
            dictParameters.Add("__paramLOEXPDT",__paramLOEXPDT);
            dictParameters.Add("__paramLOPROP",__paramLOPROP);
            dictParameters.Add("__paramLOUNIT",__paramLOUNIT);
            dictParameters.Add("__paramLODESC",__paramLODESC);
            dictParameters.Add("__paramLORWID",__paramLORWID);
            dictParameters.Add("__param__NOTES__",__param__NOTES__);
            dictParameters.Add("__param__LINKS__",__param__LINKS__);

            // An empty table is handed to the bridge, which may fill it. Its column count
            // afterwards decides whether the method returns a table or null.
            System.Data.DataTable dtResults = new System.Data.DataTable();
            // The filter is empty because an insert has no WHERE part. The target is the archive
            // table named in the attributes, and the count reported by the bridge lands in
            // recordsaffected.
            dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_OPTION", "", dictParameters, dictValues, QueryType.Insert, dtResults, out recordsaffected);
            // Callers must handle null. When the bridge leaves the table with zero columns, null
            // is returned and recordsaffected is the only result. A table with columns but zero
            // rows is still returned.
            if (dtResults.Columns.Count > 0)
            {
                return dtResults;
            }
            else
            {
                return null;
            }
            /*INSERT INTO PML_ARCHIVE_LEASE_OPTION (LOLEASE, LOREV, LOSEQ, LOCAT, LOCALL, LOEXPDT, LOPROP, LOUNIT, LODESC, LORWID, __NOTES__, __LINKS__) VALUES (@LOLEASE, @LOREV, @LOSEQ, @LOCAT, @LOCALL, @LOEXPDT, @LOPROP, @LOUNIT, @LODESC, @LORWID, @__NOTES__, @__LINKS__)*/
        }

        #endregion
            
        #region spCurrentLeaseOptionCustomFields

        /*    Original Query
        CREATE PROCEDURE spCurrentLeaseOptionCustomFields() AS SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseOptionCustomFields() AS SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseOptionCustomFields ")]
        public static System.Data.DataSet spCurrentLeaseOptionCustomFields(IDataBridge dbconnection, out int recordsaffected)
        {
            // Same single guard as the insert. This read takes no other arguments and returns
            // every row of the option custom field table.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // The result is a DataSet wrapping the one table the scan returns, reachable as
            // Tables[0].
            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            // joins, fieldMap and parameters all stay empty, because this query reads one table
            // with no filter and has no value to bind.
            StringCollection joins = new StringCollection();
            Hashtable fieldMap     = new Hashtable();
            Hashtable parameters   = new Hashtable();
            // For reads, recordsaffected is not supplied by the bridge. It stays zero unless a
            // table comes back, and is then set from that table's row count.
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // An empty filter string means no WHERE condition, so every row of the table is
            // requested, with LockAction.None passed for the lock argument.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS", "", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS*/
            if (dtResults != null)
                {
                    // Clearing Sort leaves the default view in the order the bridge returned the
                    // rows. Nothing in this method orders them by key.
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // recordsaffected becomes the number of rows read, so a table holding 4 custom
                    // field rows gives 4.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            // The DataSet goes back even when the scan found no rows; in that case its table is
            // empty and the count is 0.
            return dataSet;
        }

        #endregion
        
        #region spLeaseOptionCustomFieldsForLease

        /*    Original Query
        CREATE PROCEDURE spLeaseOptionCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS WHERE ULOLSE=@leaseID
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseOptionCustomFieldsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS WHERE ULOLSE=@leaseID")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseOptionCustomFieldsForLease [!String:leaseID:Default:@leaseID]")]
        public static System.Data.DataSet spLeaseOptionCustomFieldsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            // Same read as the unfiltered version but limited to one lease. A null or empty
            // leaseID is not rejected here and is passed to the bridge as it is.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            StringCollection joins = new StringCollection();
            Hashtable parameters   = new Hashtable();
            // The key __paramleaseID is spelled exactly as the token in the filter text below.
            // Keep both spellings identical when editing either one.
            parameters.Add("__paramleaseID",__paramleaseID);
            
            Hashtable fieldMap     = new Hashtable();
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // The filter compares only ULOLSE with the lease ID. For leaseID L1, every custom
            // field row of L1 comes back, across all of its revisions and sequences.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS", " ULOLSE = __paramleaseID ", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS WHERE ULOLSE = @leaseID*/
            if (dtResults != null)
                {
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // This is the row count of the filtered scan, so a lease with no custom field
                    // rows gives 0.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            return dataSet;
        }

        #endregion
            
        #region spLeaseOptionCustomFields_DELETE

        /// <summary>
        /// These attributes record the DELETE text and its call string. Each argument is bound with
        /// the Original marker, whereas the insert and read calls use Default.
        /// </summary>
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" }, new string[] { "PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCurrentLeaseOptionCustomFields_DELETE (@Original_ULOLSE System.String, @Original_ULOREV System.UInt16, @Original_ULOSEQ System.UInt16) AS DELETE FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS WHERE ULOLSE=@Original_ULOLSE and ULOREV=@Original_ULOREV and ULOSEQ=@Original_ULOSEQ")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spCurrentLeaseOptionCustomFields_DELETE [!String:ULOLSE:Original:@Original_ULOLSE], [!UInt16:ULOREV:Original:@Original_ULOREV], [!UInt16:ULOSEQ:Original:@Original_ULOSEQ]")]
        public static void spCurrentLeaseOptionCustomFields_DELETE(System.String __paramOriginal_ULOLSE, System.UInt16 __paramOriginal_ULOREV, System.UInt16 __paramOriginal_ULOSEQ, IDataBridge dbconnection, out int recordsaffected)
        {
            // The key has three parts, lease, revision and sequence, and the filter below requires
            // all three to match.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Only key values go in. The values argument of the delete call is null because
            // nothing is written.
            Hashtable dictParameters = new Hashtable();
            dictParameters.Add("__paramOriginal_ULOLSE",__paramOriginal_ULOLSE);
            dictParameters.Add("__paramOriginal_ULOREV",__paramOriginal_ULOREV);
            dictParameters.Add("__paramOriginal_ULOSEQ",__paramOriginal_ULOSEQ);
        
            // This placeholder is replaced by the out argument of the delete call, as in the
            // insert.
            recordsaffected = 0;

            // For lease L1, revision 2, sequence 5, the filter matches that option's row and
            // leaves sequence 6 of the same revision alone. The bridge's count of affected rows
            // comes back through recordsaffected, and this overload takes no result table.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS", " ULOLSE = __paramOriginal_ULOLSE   AND   ULOREV = __paramOriginal_ULOREV   AND   ULOSEQ = __paramOriginal_ULOSEQ ", dictParameters, null, QueryType.Delete, out recordsaffected);
            /*DELETE FROM PML_LEASE_LEASE_OPTION_CUSTOM_FIELDS WHERE (((ULOLSE = @Original_ULOLSE) AND (ULOREV = @Original_ULOREV) AND (ULOSEQ = @Original_ULOSEQ)))*/
        }

        #endregion
            
        #region spLeaseChecklistItems

        /*    Original Query
        CREATE PROCEDURE spLeaseChecklistItems () AS SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHECKLIST_ITEM")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChecklistItems () AS SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChecklistItems ")]
        public static System.Data.DataSet spLeaseChecklistItems(IDataBridge dbconnection, out int recordsaffected)
        {
            // This is the unfiltered read of every checklist item, built the same way as the
            // custom field read.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            StringCollection joins = new StringCollection();
            Hashtable fieldMap     = new Hashtable();
            Hashtable parameters   = new Hashtable();
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // An empty filter again, so every checklist item of every lease is returned in one
            // table.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_CHECKLIST_ITEM", "", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM*/
            if (dtResults != null)
                {
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // recordsaffected is the number of checklist rows read.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            return dataSet;
        }

        #endregion
            
        #region spLeaseChecklistItemsForLease

        /*    Original Query
        CREATE PROCEDURE spLeaseChecklistItemsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM WHERE LPLEASE=@leaseID
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHECKLIST_ITEM")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChecklistItemsForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM WHERE LPLEASE=@leaseID")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChecklistItemsForLease [!String:leaseID:Default:@leaseID]")]
        public static System.Data.DataSet spLeaseChecklistItemsForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            // The lease ID is the only argument. LPREV, LPPRTYP and LPNUM are not filtered, so
            // items from all revisions and types of the lease come back.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            StringCollection joins = new StringCollection();
            Hashtable parameters   = new Hashtable();
            // As in the custom field read, this key must keep the same spelling as the token in
            // the filter string.
            parameters.Add("__paramleaseID",__paramleaseID);
            
            Hashtable fieldMap     = new Hashtable();
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // LPLEASE is the lease column of the checklist table, so leaseID L1 returns every
            // checklist row whose LPLEASE is L1.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_CHECKLIST_ITEM", " LPLEASE = __paramleaseID ", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_CHECKLIST_ITEM WHERE LPLEASE = @leaseID*/
            if (dtResults != null)
                {
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // A lease with three checklist items gives 3 here.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            return dataSet;
        }

        #endregion
            
        #region spLeaseChecklistItems_DELETE

        /// <summary>
        /// These attributes record a DELETE over four key columns, each bound from an Original
        /// value.
        /// </summary>
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_CHECKLIST_ITEM")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" }, new string[] { "PML_LEASE_LEASE_CHECKLIST_ITEM" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChecklistItems_DELETE (@Original_LPLEASE System.String, @Original_LPREV System.UInt16, @Original_LPPRTYP System.Int16, @Original_LPNUM System.UInt16) AS DELETE FROM PML_LEASE_LEASE_CHECKLIST_ITEM WHERE LPLEASE=@Original_LPLEASE and LPREV=@Original_LPREV and LPPRTYP=@Original_LPPRTYP and LPNUM=@Original_LPNUM")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChecklistItems_DELETE [!String:LPLEASE:Original:@Original_LPLEASE], [!UInt16:LPREV:Original:@Original_LPREV], [!Int16:LPPRTYP:Original:@Original_LPPRTYP], [!UInt16:LPNUM:Original:@Original_LPNUM]")]
        public static void spLeaseChecklistItems_DELETE(System.String __paramOriginal_LPLEASE, System.UInt16 __paramOriginal_LPREV, System.Int16 __paramOriginal_LPPRTYP, System.UInt16 __paramOriginal_LPNUM, IDataBridge dbconnection, out int recordsaffected)
        {
            // As in every method here, the bridge is checked before anything is built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // The four-part key includes LPPRTYP as a signed Int16, while revision and number are
            // unsigned UInt16. Each value is boxed with its own type when added.
            Hashtable dictParameters = new Hashtable();
            dictParameters.Add("__paramOriginal_LPLEASE",__paramOriginal_LPLEASE);
            dictParameters.Add("__paramOriginal_LPREV",__paramOriginal_LPREV);
            dictParameters.Add("__paramOriginal_LPPRTYP",__paramOriginal_LPPRTYP);
            dictParameters.Add("__paramOriginal_LPNUM",__paramOriginal_LPNUM);
        
            // This placeholder is overwritten by the delete call's out argument.
            recordsaffected = 0;

            // All four columns must match. Revision 1, type 3, number 7 of lease L1 removes only
            // that item and leaves number 8 of the same type in place.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_CHECKLIST_ITEM", " LPLEASE = __paramOriginal_LPLEASE   AND   LPREV = __paramOriginal_LPREV   AND   LPPRTYP = __paramOriginal_LPPRTYP   AND   LPNUM = __paramOriginal_LPNUM ", dictParameters, null, QueryType.Delete, out recordsaffected);
            /*DELETE FROM PML_LEASE_LEASE_CHECKLIST_ITEM WHERE (((LPLEASE = @Original_LPLEASE) AND (LPREV = @Original_LPREV) AND (LPPRTYP = @Original_LPPRTYP) AND (LPNUM = @Original_LPNUM)))*/
        }

        #endregion
            
        #region spLeaseChecklistItems_INSERT

        /*    Original Query
        CREATE PROCEDURE spLeaseChecklistItems_INSERT (@LPLEASE System.String, @LPREV System.UInt16, @LPPRTYP System.Int16, @LPNUM System.UInt16, @LPTEXT System.String, @LPCOMP System.Boolean, @LPDATE System.DateTime, @LPCDATE System.DateTime, @LPRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_CHECKLIST_ITEM (LPLEASE, LPREV, LPPRTYP, LPNUM, LPTEXT, LPCOMP, LPDATE, LPCDATE, LPRWID, __NOTES__, __LINKS__) VALUES(@LPLEASE, @LPREV, @LPPRTYP, @LPNUM, @LPTEXT, @LPCOMP, @LPDATE, @LPCDATE, @LPRWID, @__NOTES__, @__LINKS__)
        */

        [StoredProcedureTableNameAttribute("PML_ARCHIVE_LEASE_CHECKLIST_ITEM")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PML_ARCHIVE_LEASE_CHECKLIST_ITEM" }, new string[] { "PML_ARCHIVE_LEASE_CHECKLIST_ITEM" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseChecklistItems_INSERT (@LPLEASE System.String, @LPREV System.UInt16, @LPPRTYP System.Int16, @LPNUM System.UInt16, @LPTEXT System.String, @LPCOMP System.Boolean, @LPDATE System.DateTime, @LPCDATE System.DateTime, @LPRWID System.String, @__NOTES__ System.String, @__LINKS__ System.String) AS INSERT INTO PML_ARCHIVE_LEASE_CHECKLIST_ITEM (LPLEASE, LPREV, LPPRTYP, LPNUM, LPTEXT, LPCOMP, LPDATE, LPCDATE, LPRWID, __NOTES__, __LINKS__) VALUES(@LPLEASE, @LPREV, @LPPRTYP, @LPNUM, @LPTEXT, @LPCOMP, @LPDATE, @LPCDATE, @LPRWID, @__NOTES__, @__LINKS__)")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseChecklistItems_INSERT [!String:LPLEASE:Default:@LPLEASE], [!UInt16:LPREV:Default:@LPREV], [!Int16:LPPRTYP:Default:@LPPRTYP], [!UInt16:LPNUM:Default:@LPNUM], [!String:LPTEXT:Default:@LPTEXT], [!Boolean:LPCOMP:Default:@LPCOMP], [!DateTime:LPDATE:Default:@LPDATE], [!DateTime:LPCDATE:Default:@LPCDATE], [!String:LPRWID:Default:@LPRWID], [!String:__NOTES__:Default:@__NOTES__], [!String:__LINKS__:Default:@__LINKS__]")]
        public static System.Data.DataTable spLeaseChecklistItems_INSERT(System.String __paramLPLEASE, System.UInt16 __paramLPREV, System.Int16 __paramLPPRTYP, System.UInt16 __paramLPNUM, System.String __paramLPTEXT, System.Boolean __paramLPCOMP, System.Object __paramLPDATE, System.Object __paramLPCDATE, System.String __paramLPRWID, System.String __param__NOTES__, System.String __param__LINKS__, IDataBridge dbconnection, out int recordsaffected)
        {
            // Inserts into the archive checklist table, using the same two-table pattern as the
            // lease option insert.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }
            
            // This zero is replaced by the bridge call's out argument when that call returns.
            recordsaffected = 0;
            // There are eleven column entries, one per procedure argument, and each key may appear
            // only once.
            Hashtable dictValues = new Hashtable();
            dictValues.Add("LPLEASE", __paramLPLEASE);
            dictValues.Add("LPREV", __paramLPREV);
            dictValues.Add("LPPRTYP", __paramLPPRTYP);
            dictValues.Add("LPNUM", __paramLPNUM);
            dictValues.Add("LPTEXT", __paramLPTEXT);
            // LPCOMP is a plain Boolean, so unlike the two dates that follow it can never be null
            // or DBNull.
            dictValues.Add("LPCOMP", __paramLPCOMP);
            // Both checklist dates follow the same rule as the option dates: null and DBNull pass
            // through, and anything else is converted with Convert.ToDateTime.
            dictValues.Add("LPDATE", (__paramLPDATE == null || __paramLPDATE is System.DBNull) ? __paramLPDATE : System.Convert.ToDateTime(__paramLPDATE));
            dictValues.Add("LPCDATE", (__paramLPCDATE == null || __paramLPCDATE is System.DBNull) ? __paramLPCDATE : System.Convert.ToDateTime(__paramLPCDATE));
            dictValues.Add("LPRWID", __paramLPRWID);
            dictValues.Add("__NOTES__", __param__NOTES__);
            dictValues.Add("__LINKS__", __param__LINKS__);

            // Eleven parameter entries mirror the eleven columns one to one, keyed by their
            // __param names.
            Hashtable dictParameters  = new Hashtable();
            dictParameters.Add("__paramLPLEASE",__paramLPLEASE);
            dictParameters.Add("__paramLPREV",__paramLPREV);
            dictParameters.Add("__paramLPPRTYP",__paramLPPRTYP);
            dictParameters.Add("__paramLPNUM",__paramLPNUM);
            dictParameters.Add("__paramLPTEXT",__paramLPTEXT);
            dictParameters.Add("__paramLPCOMP",__paramLPCOMP);
            // The raw date objects go in here without conversion, just as in the option insert.
            dictParameters.Add("__paramLPDATE",__paramLPDATE);
            dictParameters.Add("__paramLPCDATE",__paramLPCDATE);
            dictParameters.Add("__paramLPRWID",__paramLPRWID);
            dictParameters.Add("__param__NOTES__",__param__NOTES__);
            dictParameters.Add("__param__LINKS__",__param__LINKS__);

            // The bridge may fill this table, and its column count afterwards decides the return
            // value.
            System.Data.DataTable dtResults = new System.Data.DataTable();
            dbconnection.ExecuteNonQuery("PML_ARCHIVE_LEASE_CHECKLIST_ITEM", "", dictParameters, dictValues, QueryType.Insert, dtResults, out recordsaffected);
            // Null again means the bridge left no columns. A table with columns is returned even
            // if it has zero rows.
            if (dtResults.Columns.Count > 0)
            {
                return dtResults;
            }
            else
            {
                return null;
            }
            /*INSERT INTO PML_ARCHIVE_LEASE_CHECKLIST_ITEM (LPLEASE, LPREV, LPPRTYP, LPNUM, LPTEXT, LPCOMP, LPDATE, LPCDATE, LPRWID, __NOTES__, __LINKS__) VALUES (@LPLEASE, @LPREV, @LPPRTYP, @LPNUM, @LPTEXT, @LPCOMP, @LPDATE, @LPCDATE, @LPRWID, @__NOTES__, @__LINKS__)*/
        }

        #endregion
            
        #region spLeaseInsurance

        /*    Original Query
        CREATE PROCEDURE spLeaseInsurance () AS SELECT * FROM PML_LEASE_LEASE_INSURANCE
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSURANCE")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_INSURANCE" }, new string[] { "PML_LEASE_LEASE_INSURANCE" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseInsurance () AS SELECT * FROM PML_LEASE_LEASE_INSURANCE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseInsurance ")]
        public static System.Data.DataSet spLeaseInsurance(IDataBridge dbconnection, out int recordsaffected)
        {
            // This is the unfiltered read of every insurance row, built the same way as the other
            // reads.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            StringCollection joins = new StringCollection();
            Hashtable fieldMap     = new Hashtable();
            Hashtable parameters   = new Hashtable();
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // Empty filter and empty parameters, so the whole insurance table is requested.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_INSURANCE", "", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_INSURANCE*/
            if (dtResults != null)
                {
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // recordsaffected is the number of insurance rows read.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            return dataSet;
        }

        #endregion
            
        #region spLeaseInsuranceForLease

        /*    Original Query
        CREATE PROCEDURE spLeaseInsuranceForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_INSURANCE WHERE LILEASE=@leaseID
        */

        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSURANCE")]
        [StoredProcedureColumnsAttribute(new string[] { "*" })]
        [StoredProcedureAliasInformationAttribute(new string[] { "*" }, new string[] { "*" }, new string[] { "PML_LEASE_LEASE_INSURANCE" }, new string[] { "PML_LEASE_LEASE_INSURANCE" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseInsuranceForLease (@leaseID String) AS SELECT * FROM PML_LEASE_LEASE_INSURANCE WHERE LILEASE=@leaseID")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseInsuranceForLease [!String:leaseID:Default:@leaseID]")]
        public static System.Data.DataSet spLeaseInsuranceForLease(System.String __paramleaseID, IDataBridge dbconnection, out int recordsaffected)
        {
            // Same as the unfiltered insurance read but limited to one lease. A null or empty
            // leaseID is not checked here.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            
            StringCollection joins = new StringCollection();
            Hashtable parameters   = new Hashtable();
            // This key has the same spelling as the token in the filter string below.
            parameters.Add("__paramleaseID",__paramleaseID);
            
            Hashtable fieldMap     = new Hashtable();
            recordsaffected      = 0;

            System.Data.DataTable dtResults = null;
            // Only LILEASE is compared. A lease L1 with insurance rows at sequences 1 and 2
            // returns both, across every revision.
            dtResults = dbconnection.ExecuteScan("PML_LEASE_LEASE_INSURANCE", " LILEASE = __paramleaseID ", parameters, fieldMap, joins, new Hashtable(), LockAction.None, "");
            dataSet.Tables.Add(dtResults);
            /*SELECT * FROM PML_LEASE_LEASE_INSURANCE WHERE LILEASE = @leaseID*/
            if (dtResults != null)
                {
                    dataSet.Tables[0].DefaultView.Sort = "";
                    // For that lease L1 example, recordsaffected is 2.
                    recordsaffected = dataSet.Tables[0].Rows.Count;
                }
            
            return dataSet;
        }

        #endregion
            
        #region spLeaseInsurance_DELETE

        /// <summary>
        /// These attributes record a DELETE keyed on lease, revision and sequence, with every
        /// argument bound from an Original value.
        /// </summary>
        [StoredProcedureTableNameAttribute("PML_LEASE_LEASE_INSURANCE")]
        [StoredProcedureAliasInformationAttribute(new string[] { }, new string[] { }, new string[] { "PML_LEASE_LEASE_INSURANCE" }, new string[] { "PML_LEASE_LEASE_INSURANCE" })]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spLeaseInsurance_DELETE (@Original_LILEASE System.String, @Original_LIREV System.UInt16, @Original_LISEQ System.UInt16) AS DELETE FROM PML_LEASE_LEASE_INSURANCE WHERE LILEASE=@Original_LILEASE and LIREV=@Original_LIREV and LISEQ=@Original_LISEQ")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll;Sage.Data.CRE.PropertyManagement.StoredProcedures;spLeaseInsurance_DELETE [!String:LILEASE:Original:@Original_LILEASE], [!UInt16:LIREV:Original:@Original_LIREV], [!UInt16:LISEQ:Original:@Original_LISEQ]")]
        public static void spLeaseInsurance_DELETE(System.String __paramOriginal_LILEASE, System.UInt16 __paramOriginal_LIREV, System.UInt16 __paramOriginal_LISEQ, IDataBridge dbconnection, out int recordsaffected)
        {
            // The null bridge is refused here too, before any key is packed.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Three key values go in, and no values table is needed for a delete.
            Hashtable dictParameters = new Hashtable();
            dictParameters.Add("__paramOriginal_LILEASE",__paramOriginal_LILEASE);
            dictParameters.Add("__paramOriginal_LIREV",__paramOriginal_LIREV);
            dictParameters.Add("__paramOriginal_LISEQ",__paramOriginal_LISEQ);
        
            recordsaffected = 0;

            // Revision 0 is a valid key because the parameter is unsigned. Lease L1, revision 0,
            // sequence 1 removes only that insurance row, and the bridge's count comes back
            // through recordsaffected.
            dbconnection.ExecuteNonQuery("PML_LEASE_LEASE_INSURANCE", " LILEASE = __paramOriginal_LILEASE   AND   LIREV = __paramOriginal_LIREV   AND   LISEQ = __paramOriginal_LISEQ ", dictParameters, null, QueryType.Delete, out recordsaffected);
            /*DELETE FROM PML_LEASE_LEASE_INSURANCE WHERE (((LILEASE = @Original_LILEASE) AND (LIREV = @Original_LIREV) AND (LISEQ = @Original_LISEQ)))*/
        }

        #endregion
            
    }
    
    
}
