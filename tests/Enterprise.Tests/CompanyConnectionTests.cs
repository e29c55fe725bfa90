/*
 * Each test puts its records in through PutIn or a bridge on the fixed company folder, using fresh
 * keys from CompanyData.Key. It reads them back through a DataAccessor opened as a named user on
 * the same folder, or through a GetDataAgent on a working set. Call texts come by reflection from
 * the StoredProcedureCallAttribute of a procedure method, and parameters reach procedures as
 * @-named working-set values. Besides reads, the tests cover an update written back from a changed
 * table, a job lock across two accessors, a command on a connection never opened, unknown command
 * names and a query-dialect select on a raw connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Xunit;
using CashManagement = Sage.Data.CRE.CashManagement;
using Contracts = Sage.Data.CRE.Contracts;
using JobCost = Sage.Data.CRE.JobCost;
using Payables = Sage.Data.CRE.AccountsPayable;
using PropertyManagement = Sage.Data.CRE.PropertyManagement;
using SecurityStore = Sage.LS1.EVVATEC;
using Tax = Sage.Data.CRE.Tax;
using TransactionService = Sage.MINOVIO.TransactionServiceJCStoredProcedures;

namespace Enterprise.Tests
{
    /// <summary>
    /// The company-data connection as the suite reaches it: command provider (or a procedure's call
    /// text) → DataAccessor → tsDbConnection → stored procedure, and command groups through GetDataAgent.
    /// </summary>
    [Collection("CompanyData")]
    public class CompanyConnectionTests
    {
        /// <summary>
        /// The same folder that CompanyData.Open uses, so records put in through a bridge are the
        /// ones the accessors read.
        /// </summary>
        private const string Folder = @"C:\Companies\Tests";

        [Fact]
        public void JobCostAllJobsReturnsTheJobPutIn()
        {
            string job = PutIn(typeof(JobCost.StoredProcedures), "spJCJobByJobID_INSERT", "JOB", CompanyData.Key("J"), "JDESC", "Tower");
            // Rows of other runs may be present, so Single looks for this run's key.
            DataTable jobs = Accessor("tests").GetDataTable(new JobCost.CommandProvider().Command("GetAllJobs"), null);
            Assert.Equal("Tower", jobs.Rows.Cast<DataRow>().Single(r => (string)r["JOB"] == job)["JDESC"]);
        }

        [Fact]
        public void PayablesVendorsComeThroughTheirCommandGroup()
        {
            string vendor = PutIn(typeof(Payables.StoredProcedures), "spVendors_INSERT", "VENDOR", CompanyData.Key("V"), "VNAME", "Acme Supply");
            DataTable vendors = Group("CRE_AP_DbCommands", "APVendors", new WorkingSet());
            Assert.Equal("Acme Supply", vendors.Rows.Cast<DataRow>().Single(r => (string)r["VENDOR"] == vendor)["VNAME"]);
        }

        [Fact]
        public void CashManagementPeriodsComeThroughTheSessionsCompanyConnection()
        {
            // SetPeriodEnd leaves a single settings row, which the Assert.Single below depends on.
            SetPeriodEnd(new DateTime(2024, 12, 31));
            CRESession session = CRESessionFactory.GetCRESession();
            // Unlike the Group helper, the connection here comes from the session after its folder
            // is set, and the result goes into a DataSet named by ParentDataSetName.
            session.CompanyDataFolder = Folder;
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("Company", session.GetObject(CRESession.CompanyConnectionType));
            workingSet.SetValue("DefaultConnectionKey", "Company");
            GetDataAgent agent = new GetDataAgent();
            agent.CommandGroup = "CRE_CM_DbCommands";
            agent.Command = "CMAccountingPeriods";
            agent.ParentDataSetName = "CMData";
            agent.ResultingTableName = "CMAccountingPeriods";
            agent.Activate(workingSet);
            // With ParentDataSetName set, the table is read as a member of the CMData DataSet
            // rather than as a working-set value of its own.
            DataTable periods = ((DataSet)workingSet.GetValue("CMData")).Tables["CMAccountingPeriods"];
            Assert.Equal(new DateTime(2024, 12, 31), Assert.Single(periods.Rows.Cast<DataRow>())["CYREND"]);
        }

        [Fact]
        public void UpdateProcedureChangesTheRowThatTheNextReadShows()
        {
            SetPeriodEnd(new DateTime(2024, 12, 31));
            string read = new CashManagement.CommandProvider().Command("CMAccountingPeriods");
            DataAccessor accessor = Accessor("tests");
            DataTable periods = accessor.GetDataTable(read, null);
            // Only the first row is changed. The update below passes ModifiedCurrent, so only rows
            // in that state are sent to the UpdateCmd procedure.
            periods.Rows[0]["CYREND"] = new DateTime(2025, 6, 30);
            Hashtable commands = new Hashtable { { "UpdateCmd", CallText(typeof(CashManagement.StoredProcedures), "spCMAccountingPeriods_UPDATE") } };
            accessor.UpdateFromDataTable(commands, periods, null, DataViewRowState.ModifiedCurrent);
            // Reading again through the same accessor shows the new period end, so the update
            // reached the store and not only the local table.
            Assert.Equal(new DateTime(2025, 6, 30), Assert.Single(accessor.GetDataTable(read, null).Rows.Cast<DataRow>())["CYREND"]);
        }

        [Fact]
        public void ContractPutInIsReadByIdThroughItsCommandGroup()
        {
            string contract = PutIn(typeof(Contracts.StoredProcedures), "spCNContractByContractID_INSERT", "CCC", CompanyData.Key("C"), "CCDESC", "Tower shell");
            WorkingSet workingSet = new WorkingSet();
            // The working-set name @contract is how the command group's parameter is bound.
            workingSet.SetValue("@contract", contract);
            Assert.Equal("Tower shell", Assert.Single(Group("CRE_CN_DbCommands", "ActiveContract", workingSet).Rows.Cast<DataRow>())["CCDESC"]);
        }

        [Fact]
        public void TaxGroupsReturnTheGroupPutIn()
        {
            string group = PutIn(typeof(Tax.StoredProcedures), "spTXGroups_INSERT", "GROUP", CompanyData.Key("G"), "GDESC", "City");
            DataTable groups = Accessor("tests").GetDataTable(new Tax.CommandProvider().Command("TXTaxGroups"), null);
            Assert.Equal("City", groups.Rows.Cast<DataRow>().Single(r => (string)r["GROUP"] == group)["GDESC"]);
        }

        [Fact]
        public void PropertyManagementFindsTheOpenItemsOfALeaseInTheNamedFile()
        {
            string lease = CompanyData.Key("L");
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // The open item goes in straight through the bridge with OILSREV as a ushort; the
                // assertion below compares with (ushort)3 because a boxed int would not be equal.
                bridge.ExecuteNonQuery("PMT_CURRENT_OPEN_ITEM", "", null, new Hashtable { { "OILEASE", lease }, { "OILSREV", (ushort)3 } }, QueryType.Insert, out count);
            }
            WorkingSet workingSet = new WorkingSet();
            // Even the table name is a working-set parameter, so the same command can search
            // another transaction file.
            workingSet.SetValue("@pmtTableName", "PMT_CURRENT_OPEN_ITEM");
            workingSet.SetValue("@leaseID", lease);
            Assert.Equal((ushort)3, Assert.Single(Group("CRE_PM_DbCommands", "FindOIsForLease", workingSet).Rows.Cast<DataRow>())["OILSREV"]);
        }

        [Fact]
        public void TransactionServiceBatchIsWrittenAndReadThroughItsCallTexts()
        {
            string file = CompanyData.Key("T");
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("@name", file);
            workingSet.SetValue("@dictionary", "JCT");
            workingSet.SetValue("@fileCode", 1);
            workingSet.SetValue("@JCTNewFile", file + ".jct");
            DataAccessor accessor = Accessor("tests");
            // CreateJCT first makes a transaction file named by this run's key; the batch insert
            // and select then work on it through the same working set.
            accessor.ExecuteNonQueryCommand(new JobCost.CommandProvider().Command("CreateJCT"), workingSet);
            DataTable batches = new DataTable();
            batches.Columns.Add("BAPPL");
            batches.Columns.Add("BATCH");
            // BTRAN is typed uint so the value written matches the 3u the select is compared with.
            batches.Columns.Add("BTRAN", typeof(uint));
            batches.Rows.Add("JC", "B1", 3u);
            Type procedures = typeof(TransactionService.StoredProcedures);
            // Added limits the update to the new row, sent through the InsertCmd call text.
            accessor.UpdateFromDataTable(new Hashtable { { "InsertCmd", CallText(procedures, "JctNewBatchInsert") } }, batches, workingSet, DataViewRowState.Added);
            workingSet.SetValue("@BAPPL", "JC");
            workingSet.SetValue("@BATCH", "B1");
            DataTable batch = accessor.GetDataTable(CallText(procedures, "JctNewBatchSelectByApplBatch"), workingSet);
            Assert.Equal(3u, Assert.Single(batch.Rows.Cast<DataRow>())["BTRAN"]);
        }

        [Fact]
        public void SecurityStoreRolesOfAUserComeThroughTheirCallText()
        {
            Type procedures = typeof(SecurityStore.StoredProcedures);
            string user = CompanyData.Key("U");
            PutIn(procedures, "QXM_MASTER_SECURITYUSER_INSERT", "SUUSRID", user, "SUUSRNM", "Clerk" + user, "SUDSTMP", DateTime.Today);
            string role = PutIn(procedures, "QXM_MASTER_SECURITYROLE_INSERT", "SRRLID", CompanyData.Key("R"), "SRRLNAM", "Clerks", "SRDISPL", true);
            PutIn(procedures, "QXM_MASTER_SECURITYROLE_SECURITYUSER_INSERT", "SRSUUID", user, "SRSURID", role);
            // The finally block takes the user, role and membership out even when the assertion
            // fails.
            try
            {
                WorkingSet workingSet = new WorkingSet();
                workingSet.SetValue("@SecurityUserName", "Clerk" + user);
                DataTable roles = Accessor("tests").GetDataTable(CallText(procedures, "GetRolesForSecurityUser"), workingSet);
                Assert.Equal(role, Assert.Single(roles.Rows.Cast<DataRow>())["SRRLID"]);
            }
            finally
            {
                using (DataBridge bridge = CompanyData.Open())
                {
                    CompanyData.TakeOutUserAndRole(bridge, user, role);
                }
            }
        }

        [Fact]
        public void JobLockedByOneConnectionIsRefusedToAnotherUntilReleased()
        {
            string job = PutIn(typeof(JobCost.StoredProcedures), "spJCJobByJobID_INSERT", "JOB", CompanyData.Key("J"), "JDESC", "Tower");
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("@job", job);
            JobCost.CommandProvider provider = new JobCost.CommandProvider();
            DataAccessor first = Accessor("first");
            DataAccessor second = Accessor("second");
            Assert.Single(first.GetDataTable(provider.Command("LockJob"), workingSet).Rows);
            // A second lock by the same accessor still returns one row, while the other accessor's
            // lock throws until the first unlocks.
            Assert.Single(first.GetDataTable(provider.Command("LockJob"), workingSet).Rows);
            Assert.Throws<StoredProcedureException>(() => second.GetDataTable(provider.Command("LockJob"), workingSet));
            first.GetDataTable(provider.Command("UnlockJob"), workingSet);
            Assert.Single(second.GetDataTable(provider.Command("LockJob"), workingSet).Rows);
            // The final unlock leaves the job free for any later use of it.
            second.GetDataTable(provider.Command("UnlockJob"), workingSet);
        }

        [Fact]
        public void ProcedureOfAConnectionThatIsNotOpenGetsNoEngine()
        {
            // The connection is given a string but never opened, so the command fails with Bad
            // Connection instead of reaching a procedure.
            tsDbConnection connection = new tsDbConnection();
            connection.ConnectionString = new AccountingConnectionInfo(Folder, "tests", "secret").ConnectionString;
            IDbCommand command = connection.CreateCommand();
            command.CommandText = new JobCost.CommandProvider().Command("GetAllJobs");
            Assert.Equal("Bad Connection", Assert.Throws<StoredProcedureException>(() => command.ExecuteReader()).Message);
        }

        [Fact]
        public void UnknownCommandNamesFallToTheProvidersDefaultText()
        {
            string vendor = PutIn(typeof(Payables.StoredProcedures), "spVendors_INSERT", "VENDOR", CompanyData.Key("V"), "VNAME", "Acme Supply");
            WorkingSet workingSet = new WorkingSet();
            workingSet.SetValue("@vendorID", vendor);
            // A text that is no command name comes back from the provider and runs as a call, with
            // its bracketed parameter bound from @vendorID.
            string passed = new Payables.CommandProvider().Command("spVendorsByVendorID [!String:@vendorID]");
            Assert.Equal("Acme Supply", Assert.Single(Accessor("tests").GetDataTable(passed, workingSet).Rows.Cast<DataRow>())["VNAME"]);
            // The throw may come from Command or from running what it returns; the lambda covers
            // both.
            Assert.Throws<InvalidOperationException>(() => Accessor("tests").GetDataTable(new JobCost.CommandProvider().Command("NoSuchCommand"), workingSet));
        }

        [Fact]
        public void QueryDialectReadsTheFieldsOfTheRecordsThatMatch()
        {
            string open = PutIn(typeof(JobCost.StoredProcedures), "spJCJobByJobID_INSERT", "JOB", CompanyData.Key("J"), "JCOMETH", false);
            string closed = PutIn(typeof(JobCost.StoredProcedures), "spJCJobByJobID_INSERT", "JOB", CompanyData.Key("J"), "JCOMETH", true);
            using (IDbConnection connection = new tsDbConnection())
            {
                // A raw connection string on the same folder, opened here, unlike the connection
                // in the previous test.
                connection.ConnectionString = string.Format("provider=Accounting Data;dbq={0};uid=tests;pwd=secret;do_compatibility_check=true;", Folder);
                connection.Open();
                tsDbCommand command = (tsDbCommand)connection.CreateCommand();
                command.CommandText = "select JOB,JCOMETH from JCM_MASTER_JOB where JCOMETH=false";
                int count;
                // Execute returns a DataSet with the table under its name and the row count
                // through count, which must match the rows.
                DataTable jobs = command.Execute(out count).Tables["JCM_MASTER_JOB"];
                // Only the two selected fields come back, in the order named.
                Assert.Equal(new[] { "JOB", "JCOMETH" }, jobs.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Contains(jobs.Rows.Cast<DataRow>(), r => (string)r["JOB"] == open);
                Assert.DoesNotContain(jobs.Rows.Cast<DataRow>(), r => (string)r["JOB"] == closed);
                Assert.Equal(jobs.Rows.Count, count);
            }
        }

        /// <summary>
        /// Each accessor opens the fixed folder as the given user with the same password.
        /// </summary>
        private static DataAccessor Accessor(string user)
        {
            return new DataAccessor(new AccountingConnectionInfo(Folder, user, "secret"));
        }

        // Runs a command of a command group as the agent factories do, on the company of the tests.
        private static DataTable Group(string group, string command, WorkingSet workingSet)
        {
            // Company is set on every call, replacing any earlier value; with no ParentDataSetName
            // the result is a DataTable stored under Result.
            workingSet.SetValue("Company", new AccountingConnectionInfo(Folder, "tests", "secret"));
            workingSet.SetValue("DefaultConnectionKey", "Company");
            GetDataAgent agent = new GetDataAgent();
            agent.CommandGroup = group;
            agent.Command = command;
            agent.ResultingTableName = "Result";
            agent.Activate(workingSet);
            return (DataTable)workingSet.GetValue("Result");
        }

        // Puts a record in with the procedure: its key field and key, then other fields and values.
        private static string PutIn(Type procedures, string procedure, string keyField, string key, params object[] values)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                // The key pair goes first so CompanyData.Call binds it by name like the other
                // pairs; parameters not named get empty values.
                CompanyData.Call(procedures, procedure, bridge, new object[] { keyField, key }.Concat(values).ToArray());
            }
            // Returning the key lets a caller put in a record and keep its key in one expression.
            return key;
        }

        private static void SetPeriodEnd(DateTime periodEnd)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // The delete comes before the insert so the tests that follow read a single
                // settings row with the given period end.
                bridge.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", null, null, QueryType.Delete, out count);
                bridge.ExecuteNonQuery("CMM_MASTER_CM_SETTINGS", "", null, new Hashtable { { "CYREND", periodEnd } }, QueryType.Insert, out count);
            }
        }

        private static string CallText(Type procedures, string procedure)
        {
            // The procedure must be a public method of that name carrying a
            // StoredProcedureCallAttribute; its Call string is the text the accessors run.
            return procedures.GetMethod(procedure).GetCustomAttribute<StoredProcedureCallAttribute>().Call;
        }
    }
}
