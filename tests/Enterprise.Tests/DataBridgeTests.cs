/*
 * Tests the data bridge over the company data store. Most tests insert three tax rates under a
 * fresh prefix with AddRates and read them back with Taxes, so each where text can be checked
 * against a known set of results. Others cover joins with aliased columns, the defaults that
 * insert procedures give to missing fields, and how run-time file names map to table names. They
 * also check that a company folder maps to a database through an environment setting, and that a
 * record locked by one bridge is released when that bridge closes.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The company-data engine over the data store: the where language, record ranges, joins with
    /// aliases and sorts, the fields an insert is not given, run-time file names, the company database setting and held records.
    /// </summary>
    [Collection("CompanyData")]
    public class DataBridgeTests
    {
        /// <summary>
        /// These are the only columns Taxes asks the scan to return.
        /// </summary>
        private static readonly StringCollection RateFields = new StringCollection { "TAX", "TDESC", "TVND", "TRATE", "TNOCOST" };

        /// <summary>
        /// Inserts three rates whose keys are the prefix plus "1", "2" and "3". Rates are 1.5, 2.5
        /// and 3.5; only the first is no-cost, the second's description holds a quote, and the
        /// third has no vendor.
        /// </summary>
        private static string AddRates(IDataBridge bridge)
        {
            string prefix = CompanyData.Key("R");
            object[][] rates =
            {
                new object[] { "1", "Alpha", "V1", 1.5, true },
                new object[] { "2", "Beta's", "V2", 2.5, false },
                new object[] { "3", "Gamma", DBNull.Value, 3.5, false }
            };
            foreach (object[] rate in rates)
            {
                Hashtable values = new Hashtable { { "TAX", prefix + rate[0] }, { "TDESC", rate[1] }, { "TVND", rate[2] }, { "TRATE", rate[3] }, { "TNOCOST", rate[4] } };
                int count;
                bridge.ExecuteNonQuery("TXM_MASTER_TAX_RATE", "", new Hashtable(), values, QueryType.Insert, out count);
                // Each insert must report exactly one record written.
                Assert.Equal(1, count);
            }
            return prefix;
        }

        /// <summary>
        /// Returns the rate keys of the matching records without their prefix, sorted by TAX unless
        /// another sort is given.
        /// </summary>
        private static string[] Taxes(IDataBridge bridge, string where, Hashtable parameters = null, string sort = "TAX")
        {
            DataTable table = bridge.ExecuteScan("TXM_MASTER_TAX_RATE", where, parameters ?? new Hashtable(), new Hashtable(), RateFields, new Hashtable(), LockAction.None, sort);
            // Substring(9) drops the prefix, so the results read "1", "2", "3" only if
            // CompanyData.Key returns nine characters.
            return table.Rows.Cast<DataRow>().Select(row => ((string)row["TAX"]).Substring(9)).ToArray();
        }

        [Fact]
        public void WhereLanguageComparesFieldsWithLiteralsAndParameters()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string prefix = AddRates(bridge);
                // Extra spaces around AND do not matter; rates 2.5 and 3.5 are above 2, giving "2"
                // and "3".
                Assert.Equal(new[] { "2", "3" }, Taxes(bridge, " TAX LIKE '" + prefix + "%'   AND   TRATE > 2 "));
                // Double quotes are accepted around literals as well as single ones, and TRUE
                // compares with a boolean field.
                Assert.Equal(new[] { "1" }, Taxes(bridge, " TAX LIKE \"" + prefix + "%\" AND TNOCOST = TRUE "));
                // A doubled single quote inside a literal stands for one quote, so 'Beta''s'
                // matches Beta's.
                Assert.Equal(new[] { "2" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' AND TDESC = 'Beta''s' "));
                // A parameter name in the text is replaced by its value from the table; excluding
                // Beta's with a rate from 1 to 3.5 leaves "1" and "3".
                Assert.Equal(new[] { "1", "3" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' AND TDESC <> __paramDesc AND TRATE <= 3.5 AND TRATE >= 1 ",
                    new Hashtable { { "__paramDesc", "Beta's" } }));
                // A field can be qualified with its table name.
                Assert.Equal(new[] { "3" }, Taxes(bridge, " TXM_MASTER_TAX_RATE.TAX = __paramTax ", new Hashtable { { "__paramTax", prefix + "3" } }));
            }
        }

        [Fact]
        public void AndBindsTighterThanOrAndConditionsSideBySideAreJoinedByAnd()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string prefix = AddRates(bridge);
                Hashtable parameters = new Hashtable { { "__paramA", prefix + "1" }, { "__paramB", prefix + "2" } };
                // Read as A OR (B AND TRATE > 3); B's rate is 2.5, so only "1" matches.
                Assert.Equal(new[] { "1" }, Taxes(bridge, " TAX = __paramA OR TAX = __paramB AND TRATE > 3 ", parameters));
                // With parentheses both keys qualify first, and only B's 2.5 is above 2.
                Assert.Equal(new[] { "2" }, Taxes(bridge, " ( TAX = __paramA OR TAX = __paramB ) AND TRATE > 2 ", parameters));
                // Two conditions with no operator between them are joined as AND, so the prefix
                // and TRATE>3 leave "3".
                Assert.Equal(new[] { "3" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' TRATE>3 "));
            }
        }

        [Fact]
        public void RecordRangeReadsCountRecordsFromFirstAndNegativeReadsNone()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string prefix = AddRates(bridge);
                // The range is first,count with first counted from 0: 1,1 skips one record and
                // reads one, giving "2" in TAX order.
                Assert.Equal(new[] { "2" }, Taxes(bridge, " _RNF_ = 1,1   AND   TAX LIKE '" + prefix + "%' "));
                // The range applies after the sort: with TAX descending, 0,2 reads "3" then "2".
                Assert.Equal(new[] { "3", "2" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' AND _RNF_ = 0,2 ", null, "TAX DESC"));
                // A negative range reads no records but still returns the columns with their
                // types, which PutIn in the compliance tests relies on.
                DataTable schema = bridge.ExecuteScan("TXM_MASTER_TAX_RATE", " _RNF_ = -1,-1 ", new Hashtable(), new Hashtable(), RateFields, new Hashtable());
                Assert.Equal(0, schema.Rows.Count);
                Assert.Equal(typeof(double), schema.Columns["TRATE"].DataType);
                Assert.Equal(typeof(bool), schema.Columns["TNOCOST"].DataType);
            }
        }

        [Fact]
        public void NullParameterMatchesEmptyFieldsOnly()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string prefix = AddRates(bridge);
                Hashtable parameters = new Hashtable { { "__paramVendor", DBNull.Value } };
                // A DBNull parameter matches only the empty vendor of the third rate, and <>
                // matches every rate that has a vendor.
                Assert.Equal(new[] { "3" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' AND TVND = __paramVendor ", parameters));
                Assert.Equal(new[] { "1", "2" }, Taxes(bridge, " TAX LIKE '" + prefix + "%' AND TVND <> __paramVendor ", parameters));
            }
        }

        [Fact]
        public void TextsTheEngineCannotRunAreRefused()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                // A parameter absent from the table, an unclosed quote and an unclosed parenthesis
                // are all refused with StoredProcedureException.
                Assert.Throws<StoredProcedureException>(() => Taxes(bridge, " TAX = __paramMissing "));
                Assert.Throws<StoredProcedureException>(() => Taxes(bridge, " TAX = 'open "));
                Assert.Throws<StoredProcedureException>(() => Taxes(bridge, " TAX = 'a' AND ( TRATE > 1 "));
                int count;
                // ExecuteNonQuery refuses a SELECT query type in the same way.
                Assert.Throws<StoredProcedureException>(() => bridge.ExecuteNonQuery("TXM_MASTER_TAX_RATE", "", new Hashtable(),
                    new Hashtable { { "TAX", "X" } }, QueryType.SELECT, out count));
            }
        }

        [Fact]
        public void JoinReadsQualifiedFieldsUnderTheirAliasesInAliasOrder()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string job = CompanyData.Key("J");
                int count;
                // A null parameter table is accepted.
                bridge.ExecuteNonQuery("JCM_MASTER_JOB", "", null, new Hashtable { { "JOB", job }, { "JDESC", "Tower" } }, QueryType.Insert, out count);
                foreach (string extra in new[] { "A", "B" })
                {
                    // The table name can itself be a parameter, and its lower-case value still
                    // names the JCM_MASTER_EXTRA table.
                    bridge.ExecuteNonQuery("__paramTable", "", new Hashtable { { "__paramTable", "jcm_master_extra" } },
                        new Hashtable { { "XJOB", job }, { "EXTRA", extra }, { "XDESC", "Extra " + extra } }, QueryType.Insert, out count);
                }
                StringCollection columns = new StringCollection { "JCM_MASTER_JOB.JDESC", "JCM_MASTER_EXTRA.XDESC" };
                Hashtable aliases = new Hashtable { { "JCM_MASTER_EXTRA.XDESC", "Extra Name" } };
                // Join tables are listed with commas, and the join condition is an ordinary
                // comparison of qualified fields in the where text; the sort can use an alias.
                DataTable table = bridge.ExecuteScan("JCM_MASTER_JOB,JCM_MASTER_EXTRA", " JCM_MASTER_JOB.JOB = __paramJob AND JCM_MASTER_EXTRA.XJOB = JCM_MASTER_JOB.JOB ",
                    new Hashtable { { "__paramJob", job } }, new Hashtable(), columns, aliases, LockAction.None, "Extra Name DESC");
                // The result is named after the first table, its columns lose their table
                // qualifier, and the aliased one takes its alias.
                Assert.Equal("JCM_MASTER_JOB", table.TableName);
                Assert.Equal(new[] { "JDESC", "Extra Name" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                // Sorting on the alias descending puts Extra B before Extra A.
                Assert.Equal(new[] { "Extra B", "Extra A" }, table.Rows.Cast<DataRow>().Select(r => (string)r["Extra Name"]).ToArray());
                Assert.Equal("Tower", table.Rows[0]["JDESC"]);
            }
        }

        [Fact]
        public void RecordsProceduresPutInHoldZeroOrBlankInTheFieldsTheyAreNotGiven()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string job = CompanyData.Key("J");
                Type procedures = typeof(Sage.Data.CRE.JobCost.StoredProcedures);
                CompanyData.Call(procedures, "spJCExtrasByJob_INSERT", bridge, "XJOB", job, "EXTRA", "01", "XDESC", "Foundation");
                CompanyData.Call(procedures, "spJCCostCodesByJob_INSERT", bridge, "PJOB", job, "PEXTRA", "01", "PHASE", "07-300", "PDESC", "Roofing");
                Hashtable parameters = new Hashtable { { "__paramjob", job } };
                DataRow extra = bridge.ExecuteScan("JCM_MASTER_EXTRA", " XJOB = __paramjob ", parameters, null, null, null).Rows[0];
                DataRow costCode = bridge.ExecuteScan("JCM_MASTER_COST_CODE", " PJOB = __paramjob ", parameters, null, null, null).Rows[0];
                // Status fields not given come back as a short 0 and amount fields as 0.0; the
                // array is compared as boxed values, so the types must match as well.
                Assert.Equal(new object[] { (short)0, (short)0, 0.0, 0.0 }, new[] { extra["XSTATUS"], costCode["PSTATUS"], costCode["PTEST"], costCode["PTLEST"] });
                // No field of the cost code row is left as DBNull.
                Assert.DoesNotContain(DBNull.Value, costCode.ItemArray);
            }
        }

        [Fact]
        public void RunTimeFileNamesGiveTheirRecordTables()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                // The table name is the file's extension, then its base name, then the record
                // name, all upper-case; the folder part of the path is dropped.
                Assert.Equal("JCT_NEW_TRANSACTION", bridge.GetTableName(@"C:\Companies\Tests\New.jct", "TRANSACTION"));
                Assert.Equal("API_HISTORY_INVOICE_PAYMENT", bridge.GetTableName("history.api", "INVOICE_PAYMENT"));
                // A name already in table form, ending with an underscore, gets the record name
                // appended as it is.
                Assert.Equal("JCT_NEW_BATCH", bridge.GetTableName("JCT_NEW_", "BATCH"));
            }
        }

        [Fact]
        public void CompanyFolderMapsToTheDatabaseItsSettingNames()
        {
            // The setting's name is built from the folder's last name in upper case, with the
            // space and the hyphen as underscores.
            Environment.SetEnvironmentVariable("SAGE_COMPANY_DB_NORTH_WIND_1", "north");
            try
            {
                // The trailing backslash does not change which name is taken.
                Assert.Contains("Database=north", DataBridge.ConnectionString(@"C:\Data\North Wind-1\"));
                // A folder with no such setting does not get that database.
                Assert.DoesNotContain("Database=north", DataBridge.ConnectionString(@"C:\Data\South"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SAGE_COMPANY_DB_NORTH_WIND_1", null);
            }
        }

        [Fact]
        public void HeldRecordsGoFreeWhenTheirBridgeCloses()
        {
            string job = CompanyData.Key("J");
            using (DataBridge first = CompanyData.Open())
            using (DataBridge second = CompanyData.Open())
            {
                int count;
                first.ExecuteNonQuery("JCM_MASTER_JOB", "", null, new Hashtable { { "JOB", job } }, QueryType.Insert, out count);
                Hashtable parameters = new Hashtable { { "__paramjob", job } };
                StringCollection columns = new StringCollection { "JOB" };
                first.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramjob ", parameters, null, columns, null, LockAction.Lock);
                // While the first bridge holds the lock, the second can still read the record with
                // RepeatableRead but cannot lock it.
                Assert.Equal(1, second.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramjob ", parameters, null, columns, null, LockAction.RepeatableRead).Rows.Count);
                Assert.Throws<StoredProcedureException>(() => second.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramjob ", parameters, null, columns, null, LockAction.Lock));
                // Disposing the first bridge early releases its lock; the using block disposes it
                // again at its end.
                first.Dispose();
                Assert.Equal(1, second.ExecuteScan("JCM_MASTER_JOB", " JOB = __paramjob ", parameters, null, columns, null, LockAction.Lock).Rows.Count);
            }
        }
    }
}
