/*
 * Calls the job-cost stored procedures by name through CompanyData.Call on an open DataBridge,
 * passing parameters as name/value pairs. The tests put in extras and read them back, write a run
 * number and read it back, and show that a null connection is rejected.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;
using JobCost = Sage.Data.CRE.JobCost;

namespace Enterprise.Tests
{
    /// <summary>
    /// Job cost procedures (006), called as the company-data connection calls them.
    /// </summary>
    [Collection("CompanyData")]
    public class JobCostDataTests
    {
        /// <summary>
        /// The procedures' type, passed with each procedure name to CompanyData.Call.
        /// </summary>
        private static readonly Type Procedures = typeof(JobCost.StoredProcedures);

        [Fact]
        public void ExtrasPutInAreReadBackForTheirJob()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string job = CompanyData.Key("J");
                CompanyData.Call(Procedures, "spJCExtrasByJob_INSERT", bridge, "XJOB", job, "EXTRA", "01", "XDESC", "Foundation");
                CompanyData.Call(Procedures, "spJCExtrasByJob_INSERT", bridge, "XJOB", job, "EXTRA", "02", "XDESC", "Roof");
                DataTable extras = CompanyData.Call(Procedures, "spJCExtrasByJob", bridge, "job", job);
                // The descriptions are sorted before they are compared, because the procedure's
                // row order is not part of what is checked.
                Assert.Equal(new[] { "Foundation", "Roof" }, extras.Rows.Cast<DataRow>().Select(r => (string)r["XDESC"]).OrderBy(d => d).ToArray());
            }
        }

        [Fact]
        public void NewRunNumberOfACreatedTransactionFileIsUpdatedAndReadAsUnsigned()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string file = CompanyData.Key("T");
                CompanyData.Call(Procedures, "spCreateJCT", bridge, "name", file, "dictionary", "JCT", "fileCode", 1);
                // The table name is built from the created file: a key such as T1 gives
                // JCT_T1_GENERAL.
                string general = "JCT_" + file + "_GENERAL";
                int count;
                bridge.ExecuteNonQuery(general, "", null, new Hashtable { { "LASTRUN", 6u } }, QueryType.Insert, out count);
                // The update gets the lower-cased table name and the read below gets the original,
                // so reading back 7 shows that both reached the same table.
                CompanyData.Call(Procedures, "spLastNewRun_UPDATE", bridge, "jctNew", general.ToLowerInvariant(), "LASTRUN", 7u);
                DataTable run = CompanyData.Call(Procedures, "spLastNewRun", bridge, "jctNew", general);
                // The cast to uint asserts that the value comes back unsigned, not only equal.
                Assert.Equal(7u, (uint)run.Rows[0][0]);
            }
        }

        [Fact]
        public void ProcedureHandedNoConnectionRefusesTheCall()
        {
            StoredProcedureException error = Assert.Throws<StoredProcedureException>(() => CompanyData.Call(Procedures, "spJCJobList", null));
            Assert.Equal("Bad Connection", error.Message);
        }
    }
}
