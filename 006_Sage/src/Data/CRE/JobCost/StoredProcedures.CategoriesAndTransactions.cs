/*
 * Job cost procedures that update, insert, count and scan category and transaction data through
 * IDataBridge, each mirroring the SQL in its StoredProcedureOriginalQuery attribute. Reads put
 * values into __caseParams under the __param names written in the filter text. ExecuteScan then
 * returns a single table that becomes Tables[0], and its row count goes to recordsaffected. Writes
 * put column values into __params keyed by bare column name and call ExecuteNonQuery, which
 * reports recordsaffected through its out argument and may fill a results table. Procedures on JCT
 * files take the file as a string argument and pass the placeholder key itself as the table name.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
namespace Sage.Data.CRE.JobCost {
        public partial class StoredProcedures {
            /// <summary>
            /// Updates one standard category only if every column still holds the value the caller
            /// read earlier. The Original_ arguments describe that earlier row, and the other
            /// arguments hold the new values.
            /// </summary>
            [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"JCM_MASTER_STANDARD_CATEGORY"}, new string[] {"JCM_MASTER_STANDARD_CATEGORY"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStandardCategory_UPDATE (@SCAT System.String, @Original_SCAT System.String, @SCDESC System.String, @Original_SCDESC System.String, @SCCTYPE System.Int16, @Original_SCCTYPE System.Int16, @SCCACCA System.String, @Original_SCCACCA System.String, @SCCACCB System.String, @Original_SCCACCB System.String, @SCCACCC System.String, @Original_SCCACCC System.String, @SCTAXEX System.String, @Original_SCTAXEX System.String, @SCUDESC System.String, @Original_SCUDESC System.String, @SCSNDBL System.Boolean, @Original_SCSNDBL System.Boolean) AS UPDATE JCM_MASTER_STANDARD_CATEGORY SET  SCDESC=@SCDESC, SCCTYPE=@SCCTYPE, SCCACCA=@SCCACCA, SCCACCB=@SCCACCB, SCCACCC=@SCCACCC, SCTAXEX=@SCTAXEX, SCUDESC=@SCUDESC, SCSNDBL=@SCSNDBL WHERE   SCAT=@Original_SCAT and SCDESC=@Original_SCDESC and SCCTYPE=@Original_SCCTYPE and SCCACCA=@Original_SCCACCA and SCCACCB=@Original_SCCACCB and SCCACCC=@Original_SCCACCC and SCTAXEX=@Original_SCTAXEX and SCUDESC=@Original_SCUDESC and SCSNDBL=@Original_SCSNDBL")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStandardCategory_UPDATE [!String:SCAT:Default:@SCAT], [!String:SCAT:Original:@Original_SCAT], [!String:SCDESC:Default:@SCDESC], [!String:SCDESC:Original:@Original_SCDESC], [!Int16:SCCTYPE:Default:@SCCTYPE], [!Int16:SCCTYPE:Original:@Original_SCCTYPE], [!String:SCCACCA:Default:@SCCACCA], [!String:SCCACCA:Original:@Original_SCCACCA], [!String:SCCACCB:Default:@SCCACCB], [!String:SCCACCB:Original:@Original_SCCACCB], [!String:SCCACCC:Default:@SCCACCC], [!String:SCCACCC:Original:@Original_SCCACCC], [!String:SCTAXEX:Default:@SCTAXEX], [!String:SCTAXEX:Original:@Original_SCTAXEX], [!String:SCUDESC:Default:@SCUDESC], [!String:SCUDESC:Original:@Original_SCUDESC], [!Boolean:SCSNDBL:Default:@SCSNDBL], [!Boolean:SCSNDBL:Original:@Original_SCSNDBL]")]
            [StoredProcedureTableName("JCM_MASTER_STANDARD_CATEGORY")]
            public static DataTable spJCStandardCategory_UPDATE(string @SCAT, string @Original_SCAT, string @SCDESC, string @Original_SCDESC, short @SCCTYPE, short @Original_SCCTYPE, string @SCCACCA, string @Original_SCCACCA, string @SCCACCB, string @Original_SCCACCB, string @SCCACCC, string @Original_SCCACCC, string @SCTAXEX, string @Original_SCTAXEX, string @SCUDESC, string @Original_SCUDESC, bool @SCSNDBL, bool @Original_SCSNDBL, IDataBridge @dbconnection, out int recordsaffected) {
                // A null bridge throws before recordsaffected is assigned.
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}
                // This starts at 0; ExecuteNonQuery then sets the value it reports.
                recordsaffected = 0;
                // This is the SET list, mapping each column name to its new value. SCAT is absent,
                // so this procedure never changes a category's SCAT; the new @SCAT value is only
                // placed in __caseParams.
                Hashtable @__params = new Hashtable();
                // Each SET value goes in under its bare column name, unlike the __param keys that
                // filters use.
                __params.Add("SCDESC", @SCDESC);
                __params.Add("SCCTYPE", @SCCTYPE);
                __params.Add("SCCACCA", @SCCACCA);
                __params.Add("SCCACCB", @SCCACCB);
                __params.Add("SCCACCC", @SCCACCC);
                __params.Add("SCTAXEX", @SCTAXEX);
                __params.Add("SCUDESC", @SCUDESC);
                __params.Add("SCSNDBL", @SCSNDBL);
                
                // Filter values go under the __param names that the WHERE text uses. The new
                // values are added too, but the filter below reads only the __paramOriginal_
                // entries.
                Hashtable @__caseParams = new Hashtable();
                __caseParams.Add("__paramSCAT", @SCAT);
                __caseParams.Add("__paramOriginal_SCAT", @Original_SCAT);
                __caseParams.Add("__paramSCDESC", @SCDESC);
                __caseParams.Add("__paramOriginal_SCDESC", @Original_SCDESC);
                __caseParams.Add("__paramSCCTYPE", @SCCTYPE);
                __caseParams.Add("__paramOriginal_SCCTYPE", @Original_SCCTYPE);
                __caseParams.Add("__paramSCCACCA", @SCCACCA);
                __caseParams.Add("__paramOriginal_SCCACCA", @Original_SCCACCA);
                __caseParams.Add("__paramSCCACCB", @SCCACCB);
                __caseParams.Add("__paramOriginal_SCCACCB", @Original_SCCACCB);
                __caseParams.Add("__paramSCCACCC", @SCCACCC);
                __caseParams.Add("__paramOriginal_SCCACCC", @Original_SCCACCC);
                __caseParams.Add("__paramSCTAXEX", @SCTAXEX);
                __caseParams.Add("__paramOriginal_SCTAXEX", @Original_SCTAXEX);
                __caseParams.Add("__paramSCUDESC", @SCUDESC);
                __caseParams.Add("__paramOriginal_SCUDESC", @Original_SCUDESC);
                __caseParams.Add("__paramSCSNDBL", @SCSNDBL);
                __caseParams.Add("__paramOriginal_SCSNDBL", @Original_SCSNDBL);
                
                // results is handed to ExecuteNonQuery empty, and the bridge may fill it.
                DataTable @results = new DataTable();				
				// All nine Original_ values must match, SCSNDBL included. For example, if the
				// caller read SCDESC 'Labor' and the stored value is now 'Labour', no row matches
				// the filter and nothing is updated.
				dbconnection.ExecuteNonQuery("JCM_MASTER_STANDARD_CATEGORY", " SCAT = __paramOriginal_SCAT   AND   SCDESC = __paramOriginal_SCDESC   AND   SCCTYPE = __paramOriginal_SCCTYPE   AND   SCCACCA = __paramOriginal_SCCACCA   AND   SCCACCB = __paramOriginal_SCCACCB   AND   SCCACCC = __paramOriginal_SCCACCC   AND   SCTAXEX = __paramOriginal_SCTAXEX   AND   SCUDESC = __paramOriginal_SCUDESC   AND   SCSNDBL = __paramOriginal_SCSNDBL ", @__caseParams, @__params, QueryType.Update, results, out recordsaffected);				
                                                
				// results is returned only if ExecuteNonQuery gave it columns; otherwise null
				// comes back, so a null return is not itself a failure signal, and recordsaffected
				// carries the outcome.
				if (results.Columns.Count > 0)
				    return results;
				return null;
			}
            
            /// <summary>
            /// Counts the standard categories through GetRecordCount, with no scan or filter.
            /// </summary>
            [StoredProcedureColumns("SCAT")]
            [StoredProcedureTableName("JCM_MASTER_STANDARD_CATEGORY")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCStdCategoriesCount ")]
            [StoredProcedureAliasInformation(new string[] {"SCAT"}, new string[] {"SCAT"}, new string[] {"JCM_MASTER_STANDARD_CATEGORY"}, new string[] {"JCM_MASTER_STANDARD_CATEGORY"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCStdCategoriesCount() AS SELECT  COUNT(SCAT) FROM    JCM_MASTER_STANDARD_CATEGORY")]
            public static DataSet spJCStdCategoriesCount(IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                // The new DataSet holds only the count table.
                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("SCAT");
                Hashtable @__caseParams = new Hashtable();
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // The count arrives as the returned table, and recordsaffected is left at 0.
                resultset0 = dbconnection.GetRecordCount("JCM_MASTER_STANDARD_CATEGORY");
                resultset.Tables.Add(resultset0);

                
                return resultset;
        }

            /// <summary>
            /// Counts rows of the caller's current-transaction file whose TRANTYP is any of
            /// thirteen listed codes.
            /// </summary>
            [StoredProcedureAliasInformation(new string[] {"TRANTYP"}, new string[] {"TRANTYP"}, new string[] {"__paramjctCurrent<JCT_CURRENT_TRANSACTION>"}, new string[] {"__paramjctCurrent<JCT_CURRENT_TRANSACTION>"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCurrentTransactionsExist(@jctCurrent String) as SELECT COUNT(TRANTYP) FROM @jctCurrent<JCT_CURRENT_TRANSACTION> WHERE  TRANTYP=10 OR TRANTYP=11 OR TRANTYP=12 OR TRANTYP=13 OR TRANTYP=14 OR TRANTYP=15 OR TRANTYP=27 OR TRANTYP=28 OR TRANTYP=29 OR TRANTYP=30 OR TRANTYP=31 OR TRANTYP=32 OR TRANTYP=35")]
            [StoredProcedureTableName("__paramjctCurrent<JCT_CURRENT_TRANSACTION>")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCurrentTransactionsExist [!String:jctCurrent:Default:@jctCurrent]")]
            [StoredProcedureColumns("TRANTYP")]
            public static DataSet spJCCurrentTransactionsExist(string @jctCurrent, IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("TRANTYP");
                Hashtable @__caseParams = new Hashtable();
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();
                // jctCurrent names the file to scan; the table argument below is this same
                // placeholder key.
                @__caseParams.Add("__paramjctCurrent", @jctCurrent);

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // The filter is an OR of thirteen equality tests: TRANTYP 10 to 15, 27 to 32, or
                // 35. A row with TRANTYP 16 or 33, for example, is not counted. options sits where
                // other scans pass key values, and the read uses LockAction.ACTION_NOLOCK.
                resultset0 = dbconnection.ExecuteScan("__paramjctCurrent", " TRANTYP = 10   OR   TRANTYP = 11   OR   TRANTYP = 12   OR   TRANTYP = 13   OR   TRANTYP = 14   OR   TRANTYP = 15   OR   TRANTYP = 27   OR   TRANTYP = 28   OR   TRANTYP = 29   OR   TRANTYP = 30   OR   TRANTYP = 31   OR   TRANTYP = 32   OR   TRANTYP = 35 ", @__caseParams, @__params, columncollection, options, LockAction.ACTION_NOLOCK, "");
                resultset.Tables.Add(resultset0);

                if (resultset0 != null) {
			        // recordsaffected is the count of matching rows, taken before Aggregates.COUNT
			        // runs.
			        resultset.Tables[0].DefaultView.Sort = ""; recordsaffected = resultset.Tables[0].Rows.Count;
		        }

                
                // COUNT runs on the dataset that is then returned; recordsaffected is already set.
                Sage.LiveCode.CodeSpace.Aggregates.COUNT(resultset);
                return resultset;
        }

            /// <summary>
            /// Looks for batch rows in the caller's new-batch file that match application, batch
            /// and source together.
            /// </summary>
            [StoredProcedureAliasInformation(new string[] {"BATCH"}, new string[] {"BATCH"}, new string[] {"__paramjctNew<JCT_NEW_BATCH>"}, new string[] {"__paramjctNew<JCT_NEW_BATCH>"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCBatchExists(@jctNew String, @Appl System.String, @Batch System.String, @Source System.Int16) AS SELECT  COUNT(BATCH) FROM    @jctNew<JCT_NEW_BATCH> WHERE   BAPPL = @Appl AND BATCH = @Batch AND BSOURCE = @Source")]
            [StoredProcedureTableName("__paramjctNew<JCT_NEW_BATCH>")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCBatchExists [!String:jctNew:Default:@jctNew], [!String:Appl:Default:@Appl], [!String:Batch:Default:@Batch], [!Int16:Source:Default:@Source]")]
            [StoredProcedureColumns("BATCH")]
            public static DataSet spJCBatchExists(string @jctNew, string @Appl, string @Batch, short @Source, IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("BATCH");
                Hashtable @__caseParams = new Hashtable();
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();
                // There are four placeholders: the file and the three filter values, each keyed as
                // the filter text spells it.
                @__caseParams.Add("__paramjctNew", @jctNew);
                @__caseParams.Add("__paramAppl", @Appl);
                @__caseParams.Add("__paramBatch", @Batch);
                // Source is a short, matching the Int16 type that the call attribute declares.
                @__caseParams.Add("__paramSource", @Source);

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // All three conditions must hold; for example, the same batch under a different
                // source does not match.
                resultset0 = dbconnection.ExecuteScan("__paramjctNew", " BAPPL = __paramAppl   AND   BATCH = __paramBatch   AND   BSOURCE = __paramSource ", @__caseParams, @__params, columncollection, options, LockAction.ACTION_NOLOCK, "");
                resultset.Tables.Add(resultset0);

                if (resultset0 != null) {
			        // recordsaffected is the number of matching batch rows, so 0 means no such
			        // batch exists.
			        resultset.Tables[0].DefaultView.Sort = ""; recordsaffected = resultset.Tables[0].Rows.Count;
		        }

                
                // This is the same COUNT step as in spJCCurrentTransactionsExist.
                Sage.LiveCode.CodeSpace.Aggregates.COUNT(resultset);
                return resultset;
        }

            /// <summary>
            /// Returns all seventeen listed columns of every row in the caller's new-transaction
            /// file.
            /// </summary>
            [StoredProcedureColumns("TJOB", "TEXTRA", "TPHASE", "TCAT", "TRANTYP", "TRUN", "TSEQ", "TRANDAT", "TDESC", "TUNITS", "TUNTCST", "TAMOUNT", "TAPPL", "TBATCH", "TSOURCE", "TCNT", "TCNI")]
            [StoredProcedureAliasInformation(new string[] {"TJOB", "TEXTRA", "TPHASE", "TCAT", "TRANTYP", "TRUN", "TSEQ", "TRANDAT", "TDESC", "TUNITS", "TUNTCST", "TAMOUNT", "TAPPL", "TBATCH", "TSOURCE", "TCNT", "TCNI"}, new string[] {"TJOB", "TEXTRA", "TPHASE", "TCAT", "TRANTYP", "TRUN", "TSEQ", "TRANDAT", "TDESC", "TUNITS", "TUNTCST", "TAMOUNT", "TAPPL", "TBATCH", "TSOURCE", "TCNT", "TCNI"}, new string[] {"__paramjctNew<JCT_NEW_TRANSACTION>"}, new string[] {"__paramjctNew<JCT_NEW_TRANSACTION>"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCNewTransactions (@jctNew String) AS SELECT TJOB, TEXTRA, TPHASE, TCAT, TRANTYP, TRUN, TSEQ, TRANDAT, TDESC, TUNITS, TUNTCST, TAMOUNT, TAPPL, TBATCH, TSOURCE, TCNT, TCNI FROM  @jctNew<JCT_NEW_TRANSACTION>")]
            [StoredProcedureTableName("__paramjctNew<JCT_NEW_TRANSACTION>")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCNewTransactions [!String:jctNew:Default:@jctNew]")]
            public static DataSet spJCNewTransactions(string @jctNew, IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("TJOB");
                columncollection.Add("TEXTRA");
                columncollection.Add("TPHASE");
                columncollection.Add("TCAT");
                columncollection.Add("TRANTYP");
                columncollection.Add("TRUN");
                columncollection.Add("TSEQ");
                columncollection.Add("TRANDAT");
                columncollection.Add("TDESC");
                columncollection.Add("TUNITS");
                columncollection.Add("TUNTCST");
                columncollection.Add("TAMOUNT");
                columncollection.Add("TAPPL");
                columncollection.Add("TBATCH");
                columncollection.Add("TSOURCE");
                columncollection.Add("TCNT");
                columncollection.Add("TCNI");
                Hashtable @__caseParams = new Hashtable();
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();
                // The only placeholder is the file itself, since there is no filter.
                @__caseParams.Add("__paramjctNew", @jctNew);

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // With an empty filter, every row of the file comes back, read with
                // LockAction.ACTION_NOLOCK.
                resultset0 = dbconnection.ExecuteScan("__paramjctNew", "", @__caseParams, @__params, columncollection, options, LockAction.ACTION_NOLOCK, "");
                resultset.Tables.Add(resultset0);

                if (resultset0 != null) {
			        // recordsaffected is the number of rows in the file; no aggregate step
			        // follows.
			        resultset.Tables[0].DefaultView.Sort = ""; recordsaffected = resultset.Tables[0].Rows.Count;
		        }

                
                return resultset;
        }
            /// <summary>
            /// Appends one row to the caller's new-transaction file from seventeen column values
            /// plus the file name. TRANDAT arrives as object, so null or DBNull can be given.
            /// </summary>
            [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"__paramjctNew<JCT_NEW_TRANSACTION>"}, new string[] {"__paramjctNew<JCT_NEW_TRANSACTION>"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCNewTransactions_INSERT (@jctNew String, @TJOB System.String, @TEXTRA System.String, @TPHASE System.String, @TCAT System.String, @TRANTYP System.Int16, @TRUN System.Int32, @TSEQ System.Int32, @TRANDAT System.DateTime, @TDESC System.String, @TUNITS System.Double, @TUNTCST System.Double, @TAMOUNT System.Double, @TAPPL System.String, @TBATCH System.String, @TSOURCE System.Int16, @TCNT System.String, @TCNI System.String) AS INSERT INTO @jctNew<JCT_NEW_TRANSACTION> ( TJOB, TEXTRA, TPHASE, TCAT, TRANTYP, TRUN, TSEQ, TRANDAT, TDESC, TUNITS, TUNTCST, TAMOUNT, TAPPL, TBATCH, TSOURCE, TCNT, TCNI) VALUES( @TJOB, @TEXTRA, @TPHASE, @TCAT, @TRANTYP, @TRUN, @TSEQ, @TRANDAT, @TDESC, @TUNITS, @TUNTCST, @TAMOUNT, @TAPPL, @TBATCH, @TSOURCE, @TCNT, @TCNI)")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCNewTransactions_INSERT [!String:jctNew:Default:@jctNew], [!String:TJOB:Default:@TJOB], [!String:TEXTRA:Default:@TEXTRA], [!String:TPHASE:Default:@TPHASE], [!String:TCAT:Default:@TCAT], [!Int16:TRANTYP:Default:@TRANTYP], [!Int32:TRUN:Default:@TRUN], [!Int32:TSEQ:Default:@TSEQ], [!DateTime:TRANDAT:Default:@TRANDAT], [!String:TDESC:Default:@TDESC], [!Double:TUNITS:Default:@TUNITS], [!Double:TUNTCST:Default:@TUNTCST], [!Double:TAMOUNT:Default:@TAMOUNT], [!String:TAPPL:Default:@TAPPL], [!String:TBATCH:Default:@TBATCH], [!Int16:TSOURCE:Default:@TSOURCE], [!String:TCNT:Default:@TCNT], [!String:TCNI:Default:@TCNI]")]
            [StoredProcedureTableName("__paramjctNew<JCT_NEW_TRANSACTION>")]
            public static DataTable spJCNewTransactions_INSERT(string @jctNew, string @TJOB, string @TEXTRA, string @TPHASE, string @TCAT, short @TRANTYP, int @TRUN, int @TSEQ, object @TRANDAT, string @TDESC, double @TUNITS, double @TUNTCST, double @TAMOUNT, string @TAPPL, string @TBATCH, short @TSOURCE, string @TCNT, string @TCNI, IDataBridge dbconnection, out int recordsaffected) {
            if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}
            recordsaffected = 0;
            // These are the column values for the insert, keyed by column name; some are converted
            // first.
            Hashtable @__params = new Hashtable();
            __params.Add("TJOB", @TJOB);
            __params.Add("TEXTRA", @TEXTRA);
            __params.Add("TPHASE", @TPHASE);
            __params.Add("TCAT", @TCAT);
            __params.Add("TRANTYP", @TRANTYP);
            // TRUN and TSEQ are cast from int to uint. In the default unchecked context, -1
            // becomes 4294967295, while non-negative values keep their value.
            __params.Add("TRUN", (uint)@TRUN);
            __params.Add("TSEQ", (uint)@TSEQ);
            // null and DBNull pass through as they are; anything else goes through
            // Convert.ToDateTime. A DateTime is kept, a string is parsed with the current culture,
            // and a value that cannot be converted throws before the insert.
            __params.Add("TRANDAT", (@TRANDAT==null || @TRANDAT is System.DBNull) ? @TRANDAT : Convert.ToDateTime(@TRANDAT));
            __params.Add("TDESC", @TDESC);
            // These parameters are already double, so the casts leave the values unchanged.
            __params.Add("TUNITS", (double)@TUNITS);
            __params.Add("TUNTCST", (double)@TUNTCST);
            __params.Add("TAMOUNT", (double)@TAMOUNT);
            __params.Add("TAPPL", @TAPPL);
            __params.Add("TBATCH", @TBATCH);
            // TSOURCE stays a short, as does TRANTYP, matching the Int16 types in the call
            // attribute.
            __params.Add("TSOURCE", @TSOURCE);
            __params.Add("TCNT", @TCNT);
            __params.Add("TCNI", @TCNI);

            // Placeholder values are the file under __paramjctNew plus every argument as passed,
            // without the conversions above, so TRUN stays an int and TRANDAT stays the raw
            // object.
            Hashtable @__caseParams = new Hashtable();
                __caseParams.Add("__paramjctNew", @jctNew);
                __caseParams.Add("__paramTJOB", @TJOB);
                __caseParams.Add("__paramTEXTRA", @TEXTRA);
                __caseParams.Add("__paramTPHASE", @TPHASE);
                __caseParams.Add("__paramTCAT", @TCAT);
                __caseParams.Add("__paramTRANTYP", @TRANTYP);
                __caseParams.Add("__paramTRUN", @TRUN);
                __caseParams.Add("__paramTSEQ", @TSEQ);
                __caseParams.Add("__paramTRANDAT", @TRANDAT);
                __caseParams.Add("__paramTDESC", @TDESC);
                __caseParams.Add("__paramTUNITS", @TUNITS);
                __caseParams.Add("__paramTUNTCST", @TUNTCST);
                __caseParams.Add("__paramTAMOUNT", @TAMOUNT);
                __caseParams.Add("__paramTAPPL", @TAPPL);
                __caseParams.Add("__paramTBATCH", @TBATCH);
                __caseParams.Add("__paramTSOURCE", @TSOURCE);
                __caseParams.Add("__paramTCNT", @TCNT);
                __caseParams.Add("__paramTCNI", @TCNI);
                
                DataTable @results = new DataTable();							
			// The filter is empty for an insert. The target file is resolved from the
			// __paramjctNew placeholder, and recordsaffected comes from the bridge.
			dbconnection.ExecuteNonQuery("__paramjctNew", "", @__caseParams, @__params, QueryType.Insert, results, out recordsaffected);
				
                                                
				// As in spJCStandardCategory_UPDATE, null comes back when ExecuteNonQuery leaves
				// results without columns.
				if (results.Columns.Count > 0)
				    return results;
				return null;
		}
            /// <summary>
            /// Returns every category row of one job, reading nine columns including CTEST.
            /// </summary>
            [StoredProcedureColumns("CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST")]
            [StoredProcedureTableName("JCM_MASTER_CATEGORY")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCategoriesByJob [!String:job:Default:@job]")]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCategoriesByJob(@job String) AS SELECT  CJOB, CEXTRA, CPHASE, CAT, CDESC, CCTYPE, CCSTACC, CTAXEX, CTEST FROM    JCM_MASTER_CATEGORY WHERE CJOB = @job")]
            [StoredProcedureAliasInformation(new string[] {"CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST"}, new string[] {"CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST"}, new string[] {"JCM_MASTER_CATEGORY"}, new string[] {"JCM_MASTER_CATEGORY"})]
            public static DataSet spJCCategoriesByJob(string @job, IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("CJOB");
                columncollection.Add("CEXTRA");
                columncollection.Add("CPHASE");
                columncollection.Add("CAT");
                columncollection.Add("CDESC");
                columncollection.Add("CCTYPE");
                columncollection.Add("CCSTACC");
                columncollection.Add("CTAXEX");
                columncollection.Add("CTEST");
                Hashtable @__caseParams = new Hashtable();
                // The job is keyed as __paramjob, the token in the filter below.
                @__caseParams.Add("__paramjob", @job);
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // Only CJOB is tested, so rows for every extra and phase of that job are returned.
                resultset0 = dbconnection.ExecuteScan("JCM_MASTER_CATEGORY", " CJOB = __paramjob ", @__caseParams, @__params, columncollection, options, LockAction.ACTION_NOLOCK, "");
                resultset.Tables.Add(resultset0);

                if (resultset0 != null) {
			        resultset.Tables[0].DefaultView.Sort = ""; recordsaffected = resultset.Tables[0].Rows.Count;
		        }

                
                return resultset;
        }
            /// <summary>
            /// Inserts one category row with eight columns; CTEST, which spJCCategoriesByJob reads,
            /// is not supplied.
            /// </summary>
            [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"JCM_MASTER_CATEGORY"}, new string[] {"JCM_MASTER_CATEGORY"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCategoriesByJob_INSERT (@CJOB System.String,@CEXTRA System.String,@CPHASE System.String,@CAT System.String,@CDESC System.String,@CCTYPE System.Int16,@CCSTACC System.String,@CTAXEX System.String) AS insert into JCM_MASTER_CATEGORY ( CJOB, CEXTRA, CPHASE, CAT, CDESC, CCTYPE, CCSTACC, CTAXEX) VALUES( @CJOB, @CEXTRA, @CPHASE, @CAT, @CDESC, @CCTYPE, @CCSTACC, @CTAXEX)")]
            [StoredProcedureTableName("JCM_MASTER_CATEGORY")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCategoriesByJob_INSERT [!String:CJOB:Default:@CJOB], [!String:CEXTRA:Default:@CEXTRA], [!String:CPHASE:Default:@CPHASE], [!String:CAT:Default:@CAT], [!String:CDESC:Default:@CDESC], [!Int16:CCTYPE:Default:@CCTYPE], [!String:CCSTACC:Default:@CCSTACC], [!String:CTAXEX:Default:@CTAXEX]")]
            public static DataTable spJCCategoriesByJob_INSERT(string @CJOB, string @CEXTRA, string @CPHASE, string @CAT, string @CDESC, short @CCTYPE, string @CCSTACC, string @CTAXEX, IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}
                recordsaffected = 0;
                // Insert values are keyed by column name and passed without conversion.
                Hashtable @__params = new Hashtable();
                __params.Add("CJOB", @CJOB);
                __params.Add("CEXTRA", @CEXTRA);
                __params.Add("CPHASE", @CPHASE);
                __params.Add("CAT", @CAT);
                __params.Add("CDESC", @CDESC);
                // CCTYPE is a short, matching the Int16 in the call attribute.
                __params.Add("CCTYPE", @CCTYPE);
                __params.Add("CCSTACC", @CCSTACC);
                __params.Add("CTAXEX", @CTAXEX);

                // The same eight values go in again under __param names, although the empty filter
                // below names none of them.
                Hashtable @__caseParams = new Hashtable();
                __caseParams.Add("__paramCJOB", @CJOB);
                __caseParams.Add("__paramCEXTRA", @CEXTRA);
                __caseParams.Add("__paramCPHASE", @CPHASE);
                __caseParams.Add("__paramCAT", @CAT);
                __caseParams.Add("__paramCDESC", @CDESC);
                __caseParams.Add("__paramCCTYPE", @CCTYPE);
                __caseParams.Add("__paramCCSTACC", @CCSTACC);
                __caseParams.Add("__paramCTAXEX", @CTAXEX);
                
                DataTable @results = new DataTable();							
			    // This writes to JCM_MASTER_CATEGORY by name rather than to a placeholder file,
			    // unlike spJCNewTransactions_INSERT.
			    dbconnection.ExecuteNonQuery("JCM_MASTER_CATEGORY", "", @__caseParams, @__params, QueryType.Insert, results, out recordsaffected);
				
                                                
				// The return is null unless ExecuteNonQuery gave results columns; recordsaffected
				// is the figure to read.
				if (results.Columns.Count > 0)
				    return results;
				return null;
			}
            /// <summary>
            /// Takes no arguments and reads the same nine columns as spJCCategoriesByJob, with the
            /// _RNF_ condition from the query attribute as its only filter.
            /// </summary>
            [StoredProcedureColumns("CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST")]
            [StoredProcedureTableName("JCM_MASTER_CATEGORY")]
            [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spJCCategoriesByJob__SCHEMA ")]
            [StoredProcedureAliasInformation(new string[] {"CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST"}, new string[] {"CJOB", "CEXTRA", "CPHASE", "CAT", "CDESC", "CCTYPE", "CCSTACC", "CTAXEX", "CTEST"}, new string[] {"JCM_MASTER_CATEGORY"}, new string[] {"JCM_MASTER_CATEGORY"})]
            [StoredProcedureOriginalQuery("CREATE PROCEDURE spJCCategoriesByJob__SCHEMA ()  AS SELECT  CJOB, CEXTRA, CPHASE, CAT, CDESC, CCTYPE, CCSTACC, CTAXEX, CTEST FROM JCM_MASTER_CATEGORY WHERE _RNF_=0,0")]
            public static DataSet spJCCategoriesByJob__SCHEMA(IDataBridge dbconnection, out int recordsaffected) {
                if (dbconnection == null) {throw new StoredProcedureException("Bad Connection");}

                DataSet resultset = new DataSet();
                StringCollection columncollection = new StringCollection();
                columncollection.Add("CJOB");
                columncollection.Add("CEXTRA");
                columncollection.Add("CPHASE");
                columncollection.Add("CAT");
                columncollection.Add("CDESC");
                columncollection.Add("CCTYPE");
                columncollection.Add("CCSTACC");
                columncollection.Add("CTAXEX");
                columncollection.Add("CTEST");
                Hashtable @__caseParams = new Hashtable();
                Hashtable @__params = new Hashtable();
                Hashtable @options = new Hashtable();

                recordsaffected = 0;
                DataTable resultset0 = null;				
                // The filter text is passed exactly as the query attribute writes it, with no
                // placeholders, so __caseParams is empty.
                resultset0 = dbconnection.ExecuteScan("JCM_MASTER_CATEGORY", " _RNF_ = 0,0 ", @__caseParams, @__params, columncollection, options, LockAction.ACTION_NOLOCK, "");
                resultset.Tables.Add(resultset0);

                if (resultset0 != null) {
			        // recordsaffected is the row count of whatever the filter lets through.
			        resultset.Tables[0].DefaultView.Sort = ""; recordsaffected = resultset.Tables[0].Rows.Count;
		        }

                
                return resultset;
        }
    }
}
