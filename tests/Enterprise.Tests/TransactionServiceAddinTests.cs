/*
 * Builds a job cost company with one job and one cost code, then security tasks, two roles and two
 * users, and runs the JC add-in as the transaction service would. The add-in's security answer
 * depends on who is signed in: the entry clerk passes level 1 but not 2, and the poster passes 2.
 * A working set carries the connection, an entity service, security and factory managers and the
 * add-in itself. SetFiles and Setup read it before a batch is created and transactions are
 * entered, refused or accepted, processed and saved. Posting is attempted last, as the poster.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using Interop.tsAuthInterfaces;
using Interop.tsFactoryManager;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Data.CRE;
using Sage.MINOVIO.TransactionService;
using Sage.MINOVIO.TransactionServiceJCAddin;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 058's JC add-in as the transaction service runs it (as examples/TransactionServiceHost does): the
    /// rights of the signed-in user, transactions checked by its JCT rules and entered into a new batch,
    /// and the posting through 026's agent stopping at the library key.
    /// </summary>
    [Collection("CompanyData")]
    public class TransactionServiceAddinTests
    {
        /// <summary>
        /// One password shared by both users created below.
        /// </summary>
        private const string Password = "Jc!Clerk2026";

        /// <summary>
        /// Saves a security task with a display name and an alternate id; called only while the
        /// admin is signed in.
        /// </summary>
        private static void NewTask(string name, string alternateId)
        {
            ActivityServices activities = new ActivityServices();
            activities.SessionInfo = SecurityServicesStore.Session;
            activities.NewActivity();
            activities.CachedActivity.ActivityName = name;
            activities.CachedActivity.AlternateActivityId = alternateId;
            activities.SaveActivity();
        }

        /// <summary>
        /// values holds column, value pairs; a value the entity's rules refuse makes this throw, as
        /// the refusals below show.
        /// </summary>
        private static void Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length; i += 2)
            {
                row[(string)values[i]] = values[i + 1];
            }
            table.Rows.Add(row);
        }

        [Fact]
        public void GoodTransactionsAreBatchedAnUnknownCostCodeIsRefusedAndOnlyAPosterReachesThePosting()
        {
            string folder = Suite.TempFolder();
            string job = CompanyData.Key("J");
            // Lower-cased because it names both the .jct file given to the add-in and the
            // JCT_<name>_ tables read back at the end.
            string newFile = CompanyData.Key("N").ToLowerInvariant();
            string poster = CompanyData.Key("post");
            string clerk = CompanyData.Key("entry");
            // The add-in's connection comes from this folder, through CompanyDataFolderConnection
            // below.
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            using (DataBridge bridge = new DataBridge(folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                int count;
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "CCATUSG", (short)0 } }, QueryType.Update, out count);
            }
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", job, "JDESC", "Tower", "JSTATUS", (short)1, "JBLEVEL", (short)2);
            // The job's only cost code, so a transaction for 99-999 has nothing to match.
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "01-100");

            // Tasks, roles and users are created as the admin. The clerk's role holds only
            // entering; the poster's also holds posting and closing batches.
            SecurityServicesStore.SignInAsAdmin();
            NewTask("JC > Enter transactions " + job, "JC3050");
            NewTask("JC > Post transactions " + job, "JC3010");
            NewTask("JC > Close batches " + job, "JC3060");
            NewTask("JC > Close the year " + job, "JC7050");
            SecurityServicesStore.NewRole("JC posting " + job, "JC > Enter transactions " + job, "JC > Post transactions " + job, "JC > Close batches " + job);
            SecurityServicesStore.NewRole("JC entry " + job, "JC > Enter transactions " + job);
            SecurityServicesStore.NewUser(poster, Password, false, "JC posting " + job);
            SecurityServicesStore.NewUser(clerk, Password, false, "JC entry " + job);

            bool signedIn;
            SecurityServicesStore.SignIn(clerk, Password, out signedIn);
            Assert.True(signedIn);
            JobCostAddin addin = new JobCostAddin();
            ISecurity security = new SecurityManagerClass();
            // ValidateSecurity follows the signed-in user, so the same add-in and manager give a
            // different answer after the next sign-in.
            Assert.True(addin.ValidateSecurity(security, 1));
            Assert.False(addin.ValidateSecurity(security, 2));
            SecurityServicesStore.SignIn(poster, Password, out signedIn);
            Assert.True(addin.ValidateSecurity(security, 2));

            // Passed both through the working set and straight to GetEntity and UpdateEntity as
            // the entity's parameters.
            Hashtable files = new Hashtable { { "@JCTNewFile", newFile + ".jct" }, { "@JCTCurrentFile", "current.jct" } };
            AccountingConnectionInfo company = CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
            WorkingSet workingSet = new WorkingSet();
            workingSet.AddValue(TransactionService.EntityParametersKey, files);
            workingSet.AddValue(WorkingSetConnectionKeys.AccountingConnection, company);
            // Names which working-set key holds the default connection.
            workingSet.AddValue(EntityService.DefaultConnectionKey, WorkingSetConnectionKeys.AccountingConnection);
#pragma warning disable 618
            workingSet.AddValue(TransactionService.OldEntityObjectKey, new EntityService(company));
#pragma warning restore 618
            workingSet.AddValue(TransactionService.SecurityManagerObjectKey, security);
            workingSet.AddValue(TransactionService.FactoryManagerKey, new FactoryManagerClass());
            workingSet.AddValue(TransactionService.TransactionServiceObjectKey, addin);
            IEntityService entityService = EntityServiceFactory.Create(CRESessionFactory.GetCRESession());
            // SetFiles and Setup read the working set filled above, so they must come after it.
            addin.SetFiles("JCT", workingSet);
            addin.Setup("JCT", entityService, workingSet);
            IBatchInformation batch = addin.CreateNewBatch(workingSet, "JC", "Transaction service", DateTime.Today);

            // Without the transaction service's mark, the JCT rules refuse to run.
            Assert.ThrowsAny<Exception>(() => entityService.GetEntity("JctTransactions", "JctTransactions", files, workingSet, false));
            workingSet.AddValue("CalledByTransactionService", true);
            DataSet entry = entityService.GetEntity("JctTransactions", "JctTransactions", files, workingSet, false);
            DataTable table = entry.Tables["JctTransactions"];
            Add(table, "TRANTYP", (short)1, "TJOB", job, "TEXTRA", "", "TPHASE", "01-100", "TAMOUNT", 5000.0);
            // 99-999 is not a cost code of the job, so the row is refused, and the message uses
            // the column's display name.
            Exception refused = Assert.ThrowsAny<Exception>(() => Add(table, "TRANTYP", (short)1, "TJOB", job, "TEXTRA", "", "TPHASE", "99-999", "TAMOUNT", 7.0));
            Assert.Equal("The value provided for the column named Cost code was not found.", refused.Message);
            refused = Assert.ThrowsAny<Exception>(() => Add(table, "TRANTYP", (short)99, "TJOB", job));
            Assert.Equal("The value '99' is not valid for the column named TRANTYP.", refused.Message);
            // After the two refusals the table holds only the 5000 and 250 rows.
            Add(table, "TRANTYP", (short)1, "TJOB", job, "TEXTRA", "", "TPHASE", "01-100", "TAMOUNT", 250.0);
            // Processed before UpdateEntity writes the rows; each written row carries the batch
            // id, as checked below.
            addin.ProcessTransactions(entry, workingSet, batch);
            entityService.UpdateEntity(entry, files, workingSet);

            DataRow[] entered;
            using (DataBridge bridge = new DataBridge(folder))
            {
                entered = bridge.ExecuteScan("JCT_" + newFile + "_TRANSACTION", string.Empty, new Hashtable(), null, null, null).Select();
                Assert.Equal(new[] { 5000.0, 250.0 }, entered.Select(row => (double)row["TAMOUNT"]).ToArray());
                Assert.All(entered, row => Assert.Equal(batch.BatchId, row["TBATCH"]));
                DataRow header = bridge.ExecuteScan("JCT_" + newFile + "_BATCH", string.Empty, new Hashtable(), null, null, null).Select().Single();
                // The batch header total is the sum of both entered amounts: 5000 + 250 = 5250.
                Assert.Equal(5250.0, header["BAMT"]);
            }

            // Posting runs while the poster is signed in and fails with a COM error that names the
            // business layer library.
            COMException key = Assert.Throws<COMException>(() => addin.PostTransactions(workingSet, batch));
            Assert.Contains("JCCOMBusinessLayer", key.Message);
        }
    }
}
