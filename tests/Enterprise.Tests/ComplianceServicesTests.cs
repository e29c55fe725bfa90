/*
 * Tests the compliance services of the accounts payable and job cost modules, calling them through
 * the same entry points the desktop uses. The constructor gives each test a new company folder
 * with empty AP and JC master files and a configuration listing both applications, and points the
 * shared session at it. It also replaces the compliance settings record. Tests seed rows with
 * PutIn, which fills every field a table scan reports, and then drive the engine or generators
 * directly, in a separate COM host process, or through a WinForms dialog. Most tests finish by
 * reading back through a repository whose session is opened on the same folder.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.CRE.JobCost;
using Sage.Business.CRE.JobCost.LienWaiverGeneration;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;
using Sage.Messaging;
using Xunit;
using TaskID = Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID;

namespace Enterprise.Tests
{
    /// <summary>
    /// The compliance COM services of 021 and 026 as the desktop calls them, on a company folder of the
    /// session (its AP and JC master files, AP and JC installed) whose compliance rows are in the test
    /// database.
    /// </summary>
    [Collection("CompanyData")]
    public class ComplianceServicesTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own folder and its
        /// own vendor, job and commitment keys.
        /// </summary>
        private readonly string Folder = Suite.TempFolder();
        private readonly string Vendor = CompanyData.Key("V");
        private readonly string Job = CompanyData.Key("J");
        private readonly string Commitment = CompanyData.Key("C");

        /// <summary>
        /// The session's company folder is process-wide state that later services and RunComHost
        /// read, which is one reason these tests share a serial collection.
        /// </summary>
        public ComplianceServicesTests()
        {
            // The master files only need to exist; their content is never read here.
            File.WriteAllText(Path.Combine(Folder, "MASTER.APM"), string.Empty);
            File.WriteAllText(Path.Combine(Folder, "MASTER.JCM"), string.Empty);
            // Names AP and JC as installed applications for the folder.
            File.WriteAllText(Path.Combine(Folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /><Application Abbreviation=\"JC\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            // Every check on at each step; lien waivers generated at payment.
            Replace("APM_MASTER_AP_COMPLIANCE_SETTINGS", "WARNINSATINVOICEENTRY", true, "ERRORINSATPAYMENT", true,
                "WARNLWATINVOICEENTRY", true, "ERRORLWATPAYMENT", true, "WARNCRATINVOICEENTRY", true, "ERRORCRATPAYMENT", true,
                "CRCOMPLIANCECUTOFFDATE", (short)1, "GENERATECONDLW", (short)4, "GENERATEUNCONDLW", (short)4);
        }

        /// <summary>
        /// Puts a record in as the record files hold them: the fields named get their values, the others
        /// the empty value of their type, and dates none.
        /// </summary>
        private static void PutIn(string table, params object[] values)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                Hashtable fields = new Hashtable();
                // The range -1,-1 reads no records and only returns the table's columns with their
                // types, which are used here as the list of fields to fill.
                foreach (DataColumn field in bridge.ExecuteScan(table, "_RNF_ = -1,-1", new Hashtable(), new Hashtable(), null, null).Columns)
                {
                    // Dates are left out so they stay empty, and RECORDID is left out because the
                    // store assigns it.
                    if (field.DataType != typeof(DateTime) && field.ColumnName != "RECORDID")
                    {
                        // Strings get an empty string; value types get their default (0, false)
                        // through Activator.CreateInstance.
                        fields[field.ColumnName] = field.DataType == typeof(string) ? string.Empty : Activator.CreateInstance(field.DataType);
                    }
                }
                // The values come in name/value pairs and override the defaults set above, so an
                // odd count throws at values[i + 1].
                for (int i = 0; i < values.Length; i += 2)
                {
                    fields[values[i]] = values[i + 1];
                }
                int count;
                // The insert has no where text, and its affected-row count is not checked.
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fields, QueryType.Insert, out count);
            }
        }

        /// <summary>Makes the record the only one of a one-record table.</summary>
        private static void Replace(string table, params object[] values)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // An empty where text with Delete removes every record in the table before the
                // single new one goes in.
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
            }
            PutIn(table, values);
        }

        /// <summary>A subcontractor with a commitment on a job that wants lien waivers and certified reports.</summary>
        private void SetUpSubcontract(string vendor, string commitment, DateTime insuranceExpires, DateTime commitmentStart)
        {
            // The vendor, its insurance row, the commitment detail and the commitment's item are
            // put in separately; the item row is what ties the commitment to this test's job.
            PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VTYPE", (short)1);
            PutIn("APM_MASTER_VENDOR_INSURANCE", "VENDOR", vendor, "GLINSEXPIRATIONDT", insuranceExpires, "GENLIABINSPROOFREQ", true, "RECEIVESLIENWAIVER", true);
            // A commitment revised amount of 10000.0 is what the lien-waiver and master-approval
            // checks measure payments against.
            PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", commitment, "VENDOR", vendor, "ACTUALSTARTDATE", commitmentStart, "REVISEDAMOUNT", 10000.0);
            PutIn("JCM_MASTER_COMMITMENT_ITEM", "COMMITMENT", commitment, "JOB", Job);
        }

        private void SetUpJob(DayOfWeek weekEnds)
        {
            PutIn("JCM_MASTER_JOB", "JOB", Job, "JSTATUS", (short)1);
            // The day of week is stored as a short and decides the weekday each certified report
            // week ends on.
            PutIn("JCM_MASTER_JOB_COMPLIANCE", "JOB", Job, "JURISDICTION", "Not Specified", "REQSUBCNTRCTRCRTFDRPTS", true,
                "PRODUCESUBCNTRCTRLNWVR", true, "DAYOFWEEKENDFORCERTRPT", (short)weekEnds);
        }

        /// <summary>
        /// Runs ComHost.exe under mono as a separate process and returns everything it wrote to
        /// standard output.
        /// </summary>
        private static string RunComHost(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Suite.Bin("ComHost.exe") + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // The child process cannot see this process's session, so the company folder is handed
            // over in an environment variable.
            info.EnvironmentVariables["SAGE_COMPANY_FOLDER"] = CRESessionFactory.GetCRESession().CompanyDataFolder;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // The output is given as the failure message, so a failed host run shows what it
                // printed.
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        /// <summary>The records written by hand take IDs far above those that the services give.</summary>
        [Fact]
        public void ComplianceEngineReportsWhatAVendorOwesThroughTheDesktopsCall()
        {
            SetUpJob(DayOfWeek.Sunday);
            // Insurance expired in 2020, so by the check date of 2024-03-01 this vendor's
            // insurance is out of date.
            SetUpSubcontract(Vendor, Commitment, new DateTime(2020, 1, 31), new DateTime(2024, 1, 1));
            // A waiver through 2024-02-29 that is not marked received, plus a certified report for
            // the week ending 2024-01-07 that is also not received, give the second and third
            // things owed.
            PutIn("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "LIENWAIVERID", 900001.0, "PRIMARYVENDOR", Vendor, "JOB", Job, "COMMITMENT", Commitment,
                "LIENWAIVERTYPE", (short)1, "THROUGHDATE", new DateTime(2024, 2, 29));
            PutIn("JCM_MASTER_CERTIFIED_REPORT", "CERTIFIEDREPORTID", 900001.0, "PRIMARYVENDOR", Vendor, "JOB", Job, "COMMITMENT", Commitment,
                "WEEKENDINGDATE", new DateTime(2024, 1, 7));
            string compliant = CompanyData.Key("V");
            string compliantCommitment = CompanyData.Key("C");
            // The second vendor has insurance a year ahead, and its waiver and report below are
            // received and compliant, so nothing is owed.
            SetUpSubcontract(compliant, compliantCommitment, DateTime.Today.AddYears(1), new DateTime(2024, 1, 1));
            PutIn("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "LIENWAIVERID", 900002.0, "PRIMARYVENDOR", compliant, "JOB", Job, "COMMITMENT", compliantCommitment,
                "LIENWAIVERTYPE", (short)1, "RECEIVED", true);
            PutIn("JCM_MASTER_CERTIFIED_REPORT", "CERTIFIEDREPORTID", 900002.0, "PRIMARYVENDOR", compliant, "JOB", Job, "COMMITMENT", compliantCommitment,
                "WEEKENDINGDATE", new DateTime(2024, 1, 7), "RECEIVED", true, "COMPLIANT", true);

            // The format slots take the vendor and the commitment; the job and the check date of
            // 2024-03-01 are fixed for both runs.
            string check = "ComplianceEngine ValidateAll_message {0} {1} " + Job + " 2024-03-01 AP APID_PRINT_CHECKS 0 0 new:ComplianceMessages";
            // The calls after each -- ask for messages 0 to 2 and for the count; the host prints
            // their results as name = value lines, which the asserts search.
            string owing = RunComHost(string.Format(check, Vendor, Commitment)
                + " -- .GetComplianceMessage 0 - - -- .GetComplianceMessage 1 - - -- .GetComplianceMessage 2 - - -- .GetMessageCount -");
            // One message each for expired insurance, the missing waiver and the missing certified
            // report makes three.
            Assert.Contains("ValidateAll_message = False", owing);
            Assert.Contains("messageCount = 3", owing);
            Assert.Contains("messageType = " + ComplianceMessageType.InsuranceExpired, owing);
            Assert.Contains("messageType = " + ComplianceMessageType.LienWaiverMissing, owing);
            Assert.Contains("messageType = " + ComplianceMessageType.CertifiedReportMissing, owing);

            string clear = RunComHost(string.Format(check, compliant, compliantCommitment) + " -- .GetMessageCount -");
            Assert.Contains("ValidateAll_message = True", clear);
            Assert.Contains("messageCount = 0", clear);
        }

        [Fact]
        public void LienWaiversOfAPaymentAreWrittenAndOwedFromThen()
        {
            SetUpJob(DayOfWeek.Sunday);
            SetUpSubcontract(Vendor, Commitment, DateTime.Today.AddYears(1), new DateTime(2024, 1, 1));
            // The generator is used in order: initialise the calling application and task,
            // accumulate the payment, reserve IDs, read the new ID, then write the records.
            LienWaiverGenerator generator = new LienWaiverGenerator();
            generator.InitializeCallingAppAndTask("AP", TaskID.APID_PRINT_CHECKS);
            // Amounts are whole cents: 250000 here comes back as a waiver amount of 2500.0.
            generator.AccumulateLienWaivers(250000, Vendor, Job, Commitment, "I-7", new DateTime(2024, 3, 5), new DateTime(2024, 3, 20), 250000,
                false, false, TaskID.APID_PRINT_CHECKS, 0, 0, 0, 0);
            generator.ReserveLienWaiverIDs(0, 0);
            // The true argument selects the conditional waiver, whose ID must match the record of
            // type 1 below.
            double conditional = generator.GetNewLienWaiverID(Vendor, Job, Commitment, "I-7", true);
            generator.WriteLienWaiverRecords(0, 0, 0);

            JCMasterRepository repository = new JCMasterRepository();
            repository.OpenSession(Folder, 1);
            // Ordering by type puts the conditional waiver (type 1) first and the unconditional
            // one (type 2) second.
            ILienWaiverCompliance[] waivers = repository.GetAllLienWaiversByJobVendor(Job, Vendor, false).OrderBy(w => w.LienWaiverType).ToArray();
            Assert.Equal(new short[] { 1, 2 }, waivers.Select(w => w.LienWaiverType));
            Assert.Equal(conditional, waivers[0].LienWaiverId);
            Assert.All(waivers, w => Assert.Equal(2500.0, w.LienWaiverAmount));
            // The test expects a through date of 2024-03-31 for a payment dated 2024-03-05 and due
            // 2024-03-20.
            Assert.All(waivers, w => Assert.Equal(new DateTime(2024, 3, 31), w.ThroughDate));
            repository.Dispose();

            IComplianceMessages messages = new ComplianceMessages();
            // Both generated waivers are still unreceived, so validating the same invoice at
            // payment reports two messages and returns false.
            Assert.False(new ComplianceEngine().ValidateJobAndCommitment_message(Vendor, Commitment, Job, new DateTime(2024, 3, 5), -1, "AP",
                TaskID.APID_PRINT_CHECKS, 0, 0, ref messages, "I-7"));
            int count;
            messages.GetMessageCount(out count);
            Assert.Equal(2, count);
        }

        [Fact]
        public void AWaiversInvoiceAmountFollowsTheInvoicesChange()
        {
            // A random ID between 800000 and 899999 keeps this waiver's key apart from records
            // left by other runs.
            double id = 800000 + new Random().Next(100000);
            PutIn("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "LIENWAIVERID", id, "PRIMARYVENDOR", Vendor, "JOB", Job, "COMMITMENT", Commitment,
                "LIENWAIVERTYPE", (short)1, "LIENWAIVERAMOUNT", 2500.0, "INVOICEAMOUNT", 2500.0);
            // The changed invoice amount is in cents: 250020 becomes 2500.20 on the waiver.
            new LienWaiverGenerator().UpdateLienWaiversWithChangedInvAmt(id, 0, 1, 250020);

            JCMasterRepository repository = new JCMasterRepository();
            repository.OpenSession(Folder, 1);
            Assert.Equal(2500.20, repository.GetLienWaiver(id).InvoiceAmount, 2);
            repository.Dispose();
        }

        [Fact]
        public void ACommitmentWithoutAStartDateIsReportedWhereTheJobWantsCertifiedReports()
        {
            SetUpJob(DayOfWeek.Sunday);
            PutIn("APM_MASTER_VENDOR", "VENDOR", Vendor, "VTYPE", (short)1);
            // The commitment detail has no start date, because PutIn never fills dates.
            PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", Commitment, "VENDOR", Vendor);
            PutIn("JCM_MASTER_COMMITMENT_ITEM", "COMMITMENT", Commitment, "JOB", Job);

            IComplianceMessages messages = new ComplianceMessages();
            // Invoice entry is enough to trigger this check, because the job asks for certified
            // reports and these need the commitment's start.
            Assert.False(new ComplianceEngine().ValidateJobAndCommitment_message(Vendor, Commitment, Job, new DateTime(2024, 3, 5), -1, "AP",
                TaskID.APID_ENTER_INVOICES, 0, 0, ref messages, "I-8"));
            ComplianceMessageType type;
            string text;
            messages.GetComplianceMessage(0, out type, out text);
            Assert.Equal(ComplianceMessageType.MissingStartDate, type);
            Assert.Contains("commitment " + Commitment + " on job " + Job, text);
        }

        [Fact]
        public void APaymentThatReachesTheCommitmentNeedsItsMasterApproval()
        {
            // This test adds no job record, only the job's compliance row that asks for master
            // approval.
            PutIn("JCM_MASTER_JOB_COMPLIANCE", "JOB", Job, "JURISDICTION", "Not Specified", "REQSBCNTRCTRMSTRAPPRVL", true);
            PutIn("APM_MASTER_VENDOR", "VENDOR", Vendor, "VTYPE", (short)1);
            PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", Commitment, "VENDOR", Vendor, "AMOUNTPAID", 7500.0, "REVISEDAMOUNT", 10000.0);
            // 7500.0 already paid plus 249900 cents (2499.00) comes to 9999.00, still under the
            // revised 10000.0, so the payment passes.
            Assert.True(new ComplianceEngine().ValidateMasterCompliance(Vendor, Commitment, Job, 249900, "AP", TaskID.APID_PRINT_CHECKS, 0, 0, 0));
            // 250000 cents (2500.00) brings the total paid to exactly 10000.0, and a payment that
            // reaches the commitment fails without the master approval.
            Assert.False(new ComplianceEngine().ValidateMasterCompliance(Vendor, Commitment, Job, 250000, "AP", TaskID.APID_PRINT_CHECKS, 0, 0, 0));
        }

        [Fact]
        public void QuickReceiveDialogMarksAnInvoicesWaiverReceived()
        {
            // Replace fills every field not named with false or zero, so this record also switches
            // off the checks set in the constructor and keeps only the two generate settings at 2.
            Replace("APM_MASTER_AP_COMPLIANCE_SETTINGS", "GENERATECONDLW", (short)2, "GENERATEUNCONDLW", (short)2);
            SetUpJob(DayOfWeek.Sunday);
            SetUpSubcontract(Vendor, Commitment, DateTime.Today.AddYears(1), new DateTime(2024, 1, 1));
            // This generator accumulates the invoice's waivers at invoice entry so that its dialog
            // can show them.
            LienWaiverQuickReceiveGenerator quickReceive = new LienWaiverQuickReceiveGenerator();
            quickReceive.InitializeCallingAppAndTask("AP", TaskID.APID_ENTER_INVOICES);
            quickReceive.AccumulateLienWaivers(120000, Vendor, Job, Commitment, "I-9", new DateTime(2024, 3, 5), new DateTime(2024, 3, 20), 120000,
                true, false, TaskID.APID_ENTER_INVOICES, 0, 0);

            // The user ticks Received on the first waiver and presses OK.
            Timer user = new Timer { Interval = 200 };
            // A WinForms timer ticks on the UI thread, so it keeps running inside the modal loop
            // of Show below and can act as the user.
            user.Tick += delegate
            {
                Form dialog = Application.OpenForms.OfType<QuickReceiveForm>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Stopping first keeps a later tick from driving the dialog a second time.
                    user.Stop();
                    DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
                    // Making the cell current before setting its value lets the grid take the edit
                    // as a user's change.
                    grid.CurrentCell = grid.Rows[0].Cells["Received"];
                    grid.CurrentCell.Value = true;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }
            };
            user.Start();
            bool changed;
            // Show blocks until the timer presses OK, and returns the dialog result as a short.
            Assert.Equal((short)DialogResult.OK, quickReceive.Show(Vendor, "I-9", true, 0, 0, 1, out changed));
            user.Dispose();
            Assert.True(changed);
            // The dialog changes nothing on disk; only Write stores the marks.
            quickReceive.Write(Vendor, "I-9", 0, 0, 1);

            APInvoiceRepository invoices = new APInvoiceRepository();
            invoices.OpenSession(Folder, 1);
            LienWaiverQuickReceive[] kept = invoices.GetQuickReceiveLienWaiversByVendorInvoice(Vendor, "I-9").OrderBy(w => w.LienWaiverType).ToArray();
            invoices.Dispose();
            // Only the first waiver, type 1, was ticked, so it alone is received, with today as
            // its received date.
            Assert.Equal(new[] { true, false }, kept.Select(w => w.Received));
            Assert.Equal(DateTime.Today, kept[0].DateReceived);
        }

        [Fact]
        public void CertifiedReportsAreCreatedForEachWeekSinceTheCommitmentStarted()
        {
            // A start 14 days ago, on a job whose weeks end on the start's weekday, gives week
            // endings at the start, 7 days later and today.
            DateTime start = DateTime.Today.AddDays(-14);
            SetUpJob(start.DayOfWeek);
            SetUpSubcontract(Vendor, Commitment, DateTime.Today.AddYears(1), start);
            CertifiedReportGenerator generator = new CertifiedReportGenerator();
            // Both repositories must be set up before anything is generated.
            generator.InitJCRepository(1);
            generator.InitAPRepository(2);
            generator.GenerateCertifiedReportsForCommitment(Commitment);
            // The second run must add nothing, which the count of exactly three dates below
            // proves.
            generator.GenerateCertifiedReportsForCommitment(Commitment);
            generator.Dispose();

            JCMasterRepository repository = new JCMasterRepository();
            repository.OpenSession(Folder, 1);
            Assert.Equal(new[] { start, start.AddDays(7), start.AddDays(14) },
                repository.GetAllCertifiedReportsByJobVendor(Job, Vendor).Select(r => r.WeekEndingDate.Value).OrderBy(d => d));
            // The commitment also records today as its last certified report generation date.
            Assert.Equal(DateTime.Today, repository.GetLastCertifiedReportGenDate(Commitment));
            repository.Dispose();
        }

        [Fact]
        public void CanDeleteComplianceRefusesWhileComplianceRecordsStand()
        {
            SetUpJob(DayOfWeek.Sunday);
            // A single miscellaneous compliance item for the job and vendor is enough to block
            // deleting either.
            PutIn("JCM_MASTER_JOB_MISC", "JOBMISCCOMPLIANCEID", 1.0, "JOB", Job, "VENDOR", Vendor, "COMPLIANCETYPE", "Bond");
            CanDeleteCompliance check = new CanDeleteCompliance();
            Assert.False(check.CanDeleteJob(Job));
            Assert.Equal("This job cannot be deleted because it has miscellaneous job compliance items.", check.GetCanDeleteMessage());
            Assert.False(check.CanDeleteVendor(Vendor));
            // Fresh keys have no compliance records, so deleting them is allowed.
            Assert.True(check.CanDeleteVendor(CompanyData.Key("V")));
            Assert.True(check.CanDeleteJob(CompanyData.Key("J")));
            check.Cleanup();
        }

        [Fact]
        public void JobMiscItemsAreMadeOnceFromTheVendorsItems()
        {
            SetUpJob(DayOfWeek.Sunday);
            SetUpSubcontract(Vendor, Commitment, DateTime.Today.AddYears(1), new DateTime(2024, 1, 1));
            // Only this item's jurisdiction matches the job's, so it is the one expected to become
            // a job item.
            PutIn("APM_MASTER_VENDOR_MISC", "VMVENDOR", Vendor, "VMID", 1.0, "VMCOMPLIANCETYPE", "Bond", "VMDESCRIPTION", "Performance bond",
                "VMREQUIREDONJOB", true, "VMJURISDICTION", "Not Specified");
            PutIn("APM_MASTER_VENDOR_MISC", "VMVENDOR", Vendor, "VMID", 2.0, "VMCOMPLIANCETYPE", "Permit", "VMDESCRIPTION", "City permit",
                "VMREQUIREDONJOB", true, "VMJURISDICTION", "Elsewhere");
            new JobMiscGenerator().GenerateJobMiscItems(Commitment, 1, 2);
            // Running the generator twice must still leave one item, so items are not made twice.
            new JobMiscGenerator().GenerateJobMiscItems(Commitment, 1, 2);

            JCMasterRepository repository = new JCMasterRepository();
            repository.OpenSession(Folder, 1);
            IJobMisc item = Assert.Single(repository.GetAllJobMiscByJobVendor(Job, Vendor));
            repository.Dispose();
            Assert.Equal("Performance bond", item.Description);
            Assert.True(item.Required);
        }

        [Fact]
        public void CanadianEFTSettingsAreTheCompanys()
        {
            // The replaced record becomes the only EFT settings record, and Load reads it back.
            Replace("APM_MASTER_EFT_SETTINGS", "ORIGINATORSID", "0123456789", "RETURNSACCOUNTNUMBER", "5566", "INCLUDEITEMTRACE", true);
            APCanadianEFTSettings settings = new APCanadianEFTSettings();
            Assert.True(settings.Load());
            Assert.Equal("0123456789", settings.OriginatorsID);
            Assert.Equal("5566", settings.ReturnsAccountNumber);
            Assert.True(settings.IncludeItemTrace);
            // The default transaction type is not among the fields written here; the test expects
            // 460 from the loaded settings.
            Assert.Equal(460, settings.DefaultTransactionType);
        }

        [Fact]
        public void AttributeParserFindsTheValueOfAKey()
        {
            XMLAttributeParser parser = new XMLAttributeParser();
            // Attributes are name="value" pairs joined by the separator in the text; the lookup
            // returns the value of name without its quotes.
            parser.ParseAttributes("id=\"42\"!$^&name=\"Smith\"");
            string value;
            parser.GetAttribute("name", out value);
            Assert.Equal("Smith", value);
        }

        [Fact]
        public void InvoiceEventsOfATransactionReachTheServerBoardsTargetsAtCommit()
        {
            PayableInvoiceTarget target = new PayableInvoiceTarget();
            // The target is activated before any event is sent so that it is listening when the
            // commit delivers.
            target.Activate(new TaskSession());
            PayableInvoicesEventBroadcaster broadcaster = new PayableInvoicesEventBroadcaster();
            bool ok;
            string error;
            // Init registers the broadcaster and reports success and an error text through its out
            // arguments instead of throwing.
            broadcaster.Init("4711", "secret", false, out ok, out error);
            CRESessionFactory.GetCRESession().Password = null;
            Assert.True(ok, error);
            broadcaster.IsServiceHostAvailable(out ok, out error);
            Assert.True(ok, error);
            broadcaster.StartTransaction();
            broadcaster.InvoiceCreated("Entered", Vendor, "I-1", "", "");
            // Inside a transaction the event is held, so nothing has reached the target before the
            // commit.
            Assert.Null(target.Received);
            // The desktop's thread, which has no synchronization context: the board delivers at once.
            System.Threading.Thread desktop = new System.Threading.Thread(broadcaster.CommitTransaction);
            desktop.Start();
            desktop.Join();
            // The target is disposed before its fields are read, which are already set by then
            // because the commit ran and joined.
            target.Dispose();
            Assert.Contains("Vendor=\"" + Vendor + "\"", target.Received);
            Assert.Contains("EventType=\"Entered\"", target.Received);
            Assert.Contains("DataConnectionURL=\"" + Folder + "\"", target.Received);
            // The password the target receives must be present and must differ from the one given
            // to Init.
            Assert.False(string.IsNullOrEmpty(target.Password) || target.Password == "secret");
        }

        /// <summary>A listener of the server board, as Document Management would be.</summary>
        [AgentTargets("PayableInvoiceCreated", WorkingSetScope.System)]
        public class PayableInvoiceTarget : Agent
        {
            /// <summary>
            /// Set by the handler: the XML of the last message received and the argument that came
            /// with it.
            /// </summary>
            public string Received;
            public string Password;

            /// <summary>
            /// The handler's name matches the message type named on the class; it stores what came
            /// in for the test to check.
            /// </summary>
            private void PayableInvoiceCreated(IMessageTypeDescriptorReader reader, object argument)
            {
                Received = reader.Xml;
                Password = (string)argument;
            }
        }
    }
}
