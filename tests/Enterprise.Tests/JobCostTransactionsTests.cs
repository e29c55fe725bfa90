/*
 * Builds a job's data set through the entity service and hands its new contract amount to
 * ProcessQBSOVTransactions. The resulting transaction and batch are written into a new job-cost
 * transaction file, and PostJCBatches is then expected to throw at posting. The working set
 * carries state between these steps: the connection under AccountingConnectionKey, the data set
 * under its constant name, and the new file's general table name. xUnit builds a fresh instance
 * for each test, so the constructor gives each one its own folder, master file and job key.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE.JobCost;
using Sage.Data.CRE;
using Sage.ELNETIA.JobCost.Public;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Job-cost transactions entered and batched as their callers run them, their posting refused at the library key, on a company whose job and
    /// cost codes are in the test database.
    /// </summary>
    [Collection("CompanyData")]
    public class JobCostTransactionsTests
    {
        private readonly string Folder = Suite.TempFolder();
        private readonly string Job = CompanyData.Key("J");

        public JobCostTransactionsTests()
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
            }
            // These job field values are what the entity commands below read the job with.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Tower", "JSTATUS", (short)2, "JBMETH", (short)2, "JBLEVEL", (short)1);
        }

        private DataRow[] Records(string table, string where)
        {
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // The job parameter is bound for every filter, including those that do not use it.
                // Select copies the rows out, so they stay readable after the bridge is disposed.
                return bridge.ExecuteScan(table, where, new Hashtable { { "__paramJob", Job } }, null, null, null).Select();
            }
        }

        [Fact]
        public void JobCentralsScheduledValueIsBatchedAndItsPostingStopsAtTheLibraryKey()
        {
            string file = CompanyData.Key("N").ToLowerInvariant();
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // Creates the new transaction file that receives the rows and the "current" file
                // that posting is pointed at.
                bridge.CreateFile(file + ".jct", "JCT", 1);
                bridge.CreateFile("current.jct", "JCT", 2);
            }
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("AccountingConnectionKey", new AccountingConnectionInfo(Folder, "", ""));
            workingSet.SetValue("NewJCTGeneralTableName", "JCT_" + file + "_GENERAL");
#pragma warning disable 618
            EntityService service = new EntityService(new AccountingConnectionInfo(Folder, "", ""));
#pragma warning restore 618
            DataSet jc = (DataSet)service.ExecuteAndReturn("JC_Entity_Commands:GetJobExtraCostCodeData", new Hashtable { { "@job", Job } }, new[] { JCServiceConstants.DataSetName })[JCServiceConstants.DataSetName];
            // The added column holds the amount that becomes the transaction: 250000 on the job's
            // first row is asserted as TAMOUNT below.
            jc.Tables[JCServiceConstants.JobTableName].Columns.Add("NewContractAmount", typeof(double));
            jc.Tables[JCServiceConstants.JobTableName].Rows[0]["NewContractAmount"] = 250000.0;
            Hashtable tables = new Hashtable { { JCServiceConstants.DataSetName, jc } };
            // The transaction and batch tables are added to the data set before processing fills
            // them.
            service.ExecuteAndReturn("JC_Entity_Commands:CreateTransactionTable", tables, null);
            service.ExecuteAndReturn("JC_Entity_Commands:CreateBatchTable", tables, null);
            workingSet.SetValue(JCServiceConstants.DataSetName, jc);

            ProcessQBSOVTransactions process = new ProcessQBSOVTransactions();
            process.DataSetName = JCServiceConstants.DataSetName;
            process.DataTableName = JCServiceConstants.NewTransactionTableName;
            process.SourceDataTableName = JCServiceConstants.JobTableName;
            process.BatchTableName = JCServiceConstants.BatchTableName;
            process.ConnectionKey = "AccountingConnectionKey";
            process.Activate(workingSet);
            service.ExecuteAndReturn("JC_Entity_Commands:CreateJCTransactions", new Hashtable { { JCServiceConstants.DataSetName, jc }, { "@jctNew", "JCT_" + file + "_TRANSACTION" } }, null);
            service.ExecuteAndReturn("JC_Entity_Commands:CreateBatches", new Hashtable { { JCServiceConstants.DataSetName, jc }, { "@jctNew", "JCT_" + file + "_BATCH" } }, null);

            // Single requires exactly one transaction for the job.
            DataRow value = Records("JCT_" + file + "_TRANSACTION", "TJOB = __paramJob").Single();
            Assert.Equal((short)24, value["TRANTYP"]);
            Assert.Equal(250000.0, value["TAMOUNT"]);
            // The batch is found by the transaction's TBATCH value, which is quoted into the
            // filter text.
            DataRow batch = Records("JCT_" + file + "_BATCH", "BATCH = '" + value["TBATCH"] + "'").Single();
            Assert.Equal((short)8, batch["BSOURCE"]);

            PostJCBatches post = new PostJCBatches();
            post.DataSetName = JCServiceConstants.DataSetName;
            post.DataTableName = JCServiceConstants.BatchTableName;
            post.NewJCTFileName = file;
            post.CurrentJCTFileName = "current";
            post.NewJCTBatchTableName = "JCT_" + file + "_BATCH";
            post.ConnectionKey = "AccountingConnectionKey";
            // The message must name JCCOMBusinessLayer for the refusal to count.
            COMException refused = Assert.Throws<COMException>(() => post.Activate(workingSet));
            Assert.Contains("JCCOMBusinessLayer", refused.Message);
        }
    }
}
