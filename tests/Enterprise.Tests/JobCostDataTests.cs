using System;
using System.Collections;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;
using JobCost = Sage.Data.CRE.JobCost;
using TransactionService = Sage.MINOVIO.TransactionServiceJCStoredProcedures;

namespace Enterprise.Tests
{
    /// <summary>
    /// Job cost procedures (006), their command provider (040) and the transaction service's
    /// procedures (001), called as the company-data connection calls them.
    /// </summary>
    [Collection("CompanyData")]
    public class JobCostDataTests
    {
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
                string general = "JCT_" + file + "_GENERAL";
                int count;
                bridge.ExecuteNonQuery(general, "", null, new Hashtable { { "LASTRUN", 6u } }, QueryType.Insert, out count);
                CompanyData.Call(Procedures, "spLastNewRun_UPDATE", bridge, "jctNew", general.ToLowerInvariant(), "LASTRUN", 7u);
                DataTable run = CompanyData.Call(Procedures, "spLastNewRun", bridge, "jctNew", general);
                Assert.Equal(7u, (uint)run.Rows[0][0]);
            }
        }

        [Fact]
        public void BatchHeaderOfARunTimeFileIsFoundByApplicationAndBatch()
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                string file = CompanyData.Key("T");
                CompanyData.Call(Procedures, "spCreateJCT", bridge, "name", file, "dictionary", "JCT", "fileCode", 1);
                Type service = typeof(TransactionService.StoredProcedures);
                CompanyData.Call(service, "JctNewBatchInsert", bridge, "JCTNewFile", file + ".jct", "BAPPL", "JC", "BATCH", "B1",
                    "BDATE", new DateTime(2024, 5, 1), "BTRAN", 3u, "BAMT", 125.5);
                DataTable batch = CompanyData.Call(service, "JctNewBatchSelectByApplBatch", bridge, "JCTNewFile", file + ".jct", "BAPPL", "JC", "BATCH", "B1");
                Assert.Single(batch.Rows);
                Assert.Equal(new DateTime(2024, 5, 1), batch.Rows[0]["BDATE"]);
                Assert.Equal(3u, batch.Rows[0]["BTRAN"]);
            }
        }

        [Fact]
        public void LockedJobIsRefusedToASecondCallerUntilReleased()
        {
            using (DataBridge first = CompanyData.Open())
            using (DataBridge second = CompanyData.Open())
            {
                string job = CompanyData.Key("J");
                CompanyData.Call(Procedures, "spJCJobByJobID_INSERT", first, "JOB", job, "JDESC", "Tower");
                Assert.Single(CompanyData.Call(Procedures, "spJCLockJob", first, "job", job).Rows);
                Assert.Single(CompanyData.Call(Procedures, "spJCLockJob", first, "job", job).Rows);
                Assert.Throws<StoredProcedureException>(() => CompanyData.Call(Procedures, "spJCLockJob", second, "job", job));
                Assert.Equal("Tower", CompanyData.Call(Procedures, "spJCJobByJobID", second, "job", job).Rows[0]["JDESC"]);
                CompanyData.Call(Procedures, "spJCUnlockJob", first);
                Assert.Single(CompanyData.Call(Procedures, "spJCLockJob", second, "job", job).Rows);
                Assert.Throws<StoredProcedureException>(() => CompanyData.Call(Procedures, "spJCLockJob", first, "job", job));
            }
        }

        [Fact]
        public void ProcedureHandedNoConnectionRefusesTheCall()
        {
            StoredProcedureException error = Assert.Throws<StoredProcedureException>(() => CompanyData.Call(Procedures, "spJCJobList", null));
            Assert.Equal("Bad Connection", error.Message);
        }

        [Fact]
        public void ProviderMapsCommandNamesToItsProceduresAndUnknownNamesToNothing()
        {
            JobCost.CommandProvider provider = new JobCost.CommandProvider();
            CompanyData.AssertCallsProcedure(provider.Command("LockJob"), "spJCLockJob");
            Assert.EndsWith("spJCLockJob [!String:@job]", provider.Command("LockJob"));
            Assert.Equal("", provider.Command("NoSuchCommand"));
        }
    }
}
