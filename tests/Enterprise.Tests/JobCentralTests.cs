/*
 * Drives Job Central against a company data folder and checks what ends up stored or shown. Each
 * test first points the session at Folder, creates the JC master file and puts in rows with
 * DataBridge and ModuleAgentsTests.PutIn. It then either runs entity commands through
 * EntityService directly, or builds a JobCentralFrame whose WorkingSet is shared by a DataManager
 * and the pages under test. LoadData must fill that working set before a page is constructed, and
 * pages are hosted in a shown Form so their controls exist when input is simulated. Results are
 * read back through Read or DataBridge scans. Message boxes are answered through AnswerMessage, so
 * none waits for a user.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms.CRE.JobCost;
using Sage.Windows.Forms.CRE.JobCost.JobCentral;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Job Central's job, through the entity commands its data manager runs: the job locked and read, a change saved,
    /// the next read, and a second Job Central's lock of the open job (another user's connection); a required entry
    /// left empty refused by its page; a cost code added in the job's structure (Job Central's working set) saved with the job.
    /// </summary>
    [Collection("CompanyData")]
    public class JobCentralTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test case, so Folder and Job are taken
        /// afresh for every test; helpers called from a test share that test's values.
        /// </summary>
        private readonly string Folder = Suite.TempFolder();
        /// <summary>
        /// Every job row, lock, read and assert in the class keys on this value.
        /// </summary>
        private readonly string Job = CompanyData.Key("J");

        [Fact]
        public void SavedChangeShowsInTheNextReadAndTheOpenJobIsRefusedToASecondLock()
        {
            // The entity store and the session's company folder are set before any DataBridge or
            // EntityService below opens the folder.
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // The JC master file is created empty so the job row below has somewhere to go.
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
            }
            // The job is put in before either connection opens, so both see the same stored row.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Tower", "JSTATUS", (short)2, "JBMETH", (short)2, "JBLEVEL", (short)1);
#pragma warning disable 618
            // Two services on one folder under different user names stand for two users; the lock
            // taken through the first is what the second must meet.
            EntityService open = new EntityService(new AccountingConnectionInfo(Folder, "first", ""));
            EntityService second = new EntityService(new AccountingConnectionInfo(Folder, "second", ""));
#pragma warning restore 618
            Hashtable job = new Hashtable { { "@job", Job } };
            // The first connection locks the job before reading and saving, as Job Central does
            // when it opens a job.
            open.ExecuteAndReturn("JC_Entity_Commands:LockJob", job, new[] { JCServiceConstants.JobTableName });
            DataSet jc = Read(open);
            jc.Tables[JCServiceConstants.JobTableName].Rows[0]["JDESC"] = "Tower B";
            // The edited DataSet goes back under the DataSetName key, with the job in both @job
            // and PJJobID; the last argument names the entry wanted back.
            open.ExecuteAndReturn("JC_Entity_Commands:UpdateJobExtraCostCodeCatData",
                new Hashtable { { "@job", Job }, { JCServiceConstants.DataSetName, jc }, { "PJJobID", Job } }, new[] { JCServiceConstants.DataSetName });

            // Reading needs no lock, so the second connection reads the saved description even
            // while the first still holds the job.
            Assert.Equal("Tower B", Read(second).Tables[JCServiceConstants.JobTableName].Rows[0]["JDESC"]);
            // Any exception type is accepted; only its text is checked next.
            Exception refused = Assert.ThrowsAny<Exception>(() => second.ExecuteAndReturn("JC_Entity_Commands:LockJob", job, new[] { JCServiceConstants.JobTableName }));
            // Exception.ToString includes inner exceptions, so the record-in-use text is found
            // even when it is wrapped in an outer exception.
            Assert.Contains("Record in use: JCM_MASTER_JOB " + Job, refused.ToString());
            // The lock is released at the end so the job row is not left in use for other tests in
            // the collection.
            open.ExecuteAndReturn("JC_Entity_Commands:UnlockJob", new[] { JCServiceConstants.JobTableName });
        }

        [Fact]
        public void FinishOnAJobBilledByContractThatHasNoneWritesNoContract()
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                int count;
                // An empty filter makes the update apply to every cost control row; PBLEVEL and
                // CGLRETM are set to 1 and the other two flags to 0.
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 } }, QueryType.Update, out count);
                // AR settings are put in only when the table has no row, so a folder that already
                // has one is not given a second.
                if (bridge.ExecuteScan("ARM_MASTER_AR_SETTINGS", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows.Count == 0)
                {
                    ModuleAgentsTests.PutIn("ARM_MASTER_AR_SETTINGS");
                }
            }
            // These files are written empty; their presence alone is what the run needs.
            foreach (string file in new[] { "MASTER.ARM", "ACTIVE.CNC", "ACTIVE.CNA", "STANDARD.BLS", "MASTER.TXM" })
            {
                File.WriteAllText(Path.Combine(Folder, file), "");
            }
            // The folder configuration lists AR, BL, CN and JC; FinishANewContract writes the same
            // list, while OnScheduleOfValues leaves BL out.
            File.WriteAllText(Path.Combine(Folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"AR\"/>"
                + "<Application Abbreviation=\"BL\"/><Application Abbreviation=\"CN\"/><Application Abbreviation=\"JC\"/></DataFolderConfiguration>");
            // The job is stored with billing method 2 and no contract named, so Finish has no
            // contract of its own to write.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Fire hall", "JSTATUS", (short)2, "JBMETH", (short)2, "JBLEVEL", (short)1);
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
            // The job is passed to the frame and the contract is left null, as when Job Central
            // opens an existing job from outside.
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, null))
            {
                // the company as the task outside the desktop gives it
                frame.WorkingSet.SetValue("DatabaseKey", Folder);
                // The user and password keys match the "first" connection built above.
                frame.WorkingSet.SetValue("UserIDKey", "first");
                frame.WorkingSet.SetValue("PasswordKey", "");
                // EditJob mode loads the stored job rather than starting a new one.
                DataManager manager = new DataManager(frame.WorkingSet) { JobID = Job, Mode = DataManager.EntryMode.EditJob };
                // Because of &&, LoadData runs only after the files were reserved; either step
                // returning false fails the test.
                Assert.True(manager.CheckDataAccessOkAndReserveFiles() && manager.LoadData());
                ((DataSet)frame.WorkingSet.GetValue(JCServiceConstants.DataSetName)).Tables[JCServiceConstants.JobTableName].Rows[0]["JDESC"] = "Fire hall B";
                // Any message shown during the save is answered and dropped.
                using (JobCostComClassesTests.AnswerMessage(text => { }))
                {
                    // Whatever PersistData throws is captured and not asserted; the outcome is
                    // judged by reading back the stored data after the frame is disposed.
                    Record.Exception(() => manager.PersistData());
                }
            }
            // A fresh service reads after the frame is gone, so the description comes from storage
            // and not from the frame's DataSet.
            Assert.Equal("Fire hall B", Read(new EntityService(company)).Tables[JCServiceConstants.JobTableName].Rows[0]["JDESC"]);
#pragma warning restore 618
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // A contract saved for this job would carry an empty number; zero rows with CCC
                // equal to "" means none was written.
                Assert.Equal(0, bridge.ExecuteScan("CNC_ACTIVE_CONTRACT", "CCC = __paramC", new Hashtable { { "__paramC", "" } }, new Hashtable(), null, null).Rows.Count);
            }
        }

        [Fact]
        public void AJobWithAContractAndNoContractItemIsRefusedWithTheSchedulePagesMessage()
        {
            // A minimal CNData is built by hand rather than loaded: one contract row with a
            // number, and an item table with the CCC column but no rows.
            DataSet contract = new DataSet("CNData");
            contract.Tables.Add("CNC_ACTIVE_CONTRACT").Columns.Add("CCC");
            contract.Tables[0].Rows.Add(CompanyData.Key("C"));
            contract.Tables.Add("CNC_ACTIVE_CONTRACT_ITEM").Columns.Add("CCC");
            WorkingSet ws = new WorkingSet();
            // The page takes its data from the working set under the CNData key, the same key
            // DataManager fills in the other tests.
            ws.SetValue("CNData", contract);
            string refusal = null;
            // The handler keeps the last message text shown, so refusal holds what the page said.
            using (JobCostComClassesTests.AnswerMessage(text => refusal = text))
            {
                // OnElementFinalDeactivate returns false when it refuses to let the user leave the
                // page.
                Assert.False(new ScheduleOfValuesWindow(ws).OnElementFinalDeactivate());
            }
            // The expected text is compared exactly, including the two spaces after the first
            // sentence.
            Assert.Equal("You have left a required field empty.  At least one contract item is required.", refusal);
        }

        [Fact]
        public void ACostCodeAddedInTheJobStructureIsSavedWithTheJob()
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                int count;
                // Same cost controls as the other set-ups, with no unit flags set.
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 } }, QueryType.Update, out count);
            }
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Clinic", "JSTATUS", (short)2, "JBMETH", (short)2, "JBLEVEL", (short)1);
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, null))
            using (Form host = new Form())
            {
                WorkingSet ws = frame.WorkingSet;
                // LoadData is called here without reserving files and without setting Mode, unlike
                // the Finish tests.
                Assert.True(new DataManager(ws) { JobID = Job }.LoadData());
                // The structure page is built after LoadData so it finds the job's data in the
                // working set.
                JobStructureWindow page = new JobStructureWindow(ws);
                host.Controls.Add(page);
                // Showing the host creates the page's handles, which the button click and the
                // dialog need.
                host.Show();
                // The second action clicks the page's add button, which opens AddCostCodeForm; the
                // first action runs on that form once shown, filling code and description and
                // pressing OK.
                APScreensTests.WhenShown<AddCostCodeForm>(form =>
                {
                    form.Controls.Find("_costCodeEdt", true).Single().Text = "07-300";
                    form.Controls.Find("_descriptionEdt", true).Single().Text = "Roofing";
                    ((Button)form.Controls.Find("_okBtn", true).Single()).PerformClick();
                }, () => ((Button)page.Controls.Find("_addCostCodeBtn", true).Single()).PerformClick());
#pragma warning disable 618
                // The save goes through the entity command directly with the working set's
                // DataSet, not through PersistData, so only the structure page's change is tested.
                new EntityService(company).ExecuteAndReturn("JC_Entity_Commands:UpdateJobExtraCostCodeCatData", new Hashtable { { "@job", Job },
                    { JCServiceConstants.DataSetName, ws.GetValue(JCServiceConstants.DataSetName) }, { "PJJobID", Job } }, new[] { JCServiceConstants.DataSetName });
                // The job started with no cost code, so Single proves exactly one code was added
                // and saved.
                DataRow added = Read(new EntityService(company)).Tables[JCServiceConstants.JobCostCodeTableName].Rows.Cast<DataRow>().Single();
#pragma warning restore 618
                // Both the typed code and description must have reached the stored cost code row.
                Assert.Equal(new object[] { "07-300", "Roofing" }, new[] { added["PHASE"], added["PDESC"] });
            }
        }

        [Fact]
        public void ACostCodeAddedUnderAOneSectionFormatIsSavedWithTheJob()
        {
            // the company's cost code format: one section of 8, longer than the code typed
            int count;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // A format section row is inserted under FCODE 18 with section 1 of length 8, so
                // the typed code "07-300" is shorter than the section.
                bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", string.Empty, new Hashtable(),
                    new Hashtable { { "FCODE", (short)18 }, { "FSECT", (short)1 }, { "FLEN", (short)8 } }, QueryType.Insert, out count);
            }
            try
            {
                // The other test runs in this same instance, so it uses this test's Folder and Job
                // and meets the format inserted above.
                ACostCodeAddedInTheJobStructureIsSavedWithTheJob();
            }
            finally
            {
                // The section is removed in finally, so later tests see no such format even when
                // the run above fails.
                using (DataBridge bridge = new DataBridge(Folder))
                {
                    // Rows with FCODE 18 are deleted, which takes out the row inserted above.
                    bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", "FCODE = 18", null, null, QueryType.Delete, out count);
                }
            }
        }

        [Fact]
        public void FinishAfterACostEstimateWarnsThatItsPostingIsRefusedAndLeavesItsTransactionEntered()
        {
            // The job is stored with cost code 01-100 and no units tracked.
            PutInAJobWithACostCode("Depot");
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            // Set by the message handler; it keeps the last message shown during the save.
            string warning = null;
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, null))
            using (JobCostComClassesTests.AnswerMessage(text => warning = text))
            {
                WorkingSet ws = frame.WorkingSet;
                // The database key carries a trailing backslash here, as in FinishANewContract.
                ws.SetValue("DatabaseKey", Folder + @"\");
                ws.SetValue("UserIDKey", "first");
                ws.SetValue("PasswordKey", "");
                DataManager data = new DataManager(ws) { JobID = Job };
                // Files are reserved before loading; a false from either step fails the test.
                Assert.True(data.CheckDataAccessOkAndReserveFiles() && data.LoadData());
                // The mode LoadData left is copied into the working set under EntryMode before the
                // page is built from it.
                ws.SetValue("EntryMode", data.Mode);
                // Pre-activation builds CostEstimateTable in the working set's DataSet, whose
                // first row is edited next.
                new CostEstimateWindow(ws).OnOneTimePreActivate();
                ((DataSet)ws.GetValue(JCServiceConstants.DataSetName)).Tables["CostEstimateTable"].Rows[0]["Amount"] = 1500.0;
                // PersistData returns true even though the posting of the estimate is refused; the
                // refusal only comes back as the warning below.
                Assert.True(data.PersistData());
            }
            // Only the start of the warning is checked, so any detail that follows does not
            // matter.
            Assert.StartsWith("One or more Job Cost transactions could not be posted.", warning);
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // The estimate stays as an entered transaction for the job; Single proves exactly
                // one was left.
                DataRow entered = bridge.ExecuteScan("JCT_NEW_TRANSACTION", "TJOB = __paramJob", new Hashtable { { "__paramJob", Job } }, null, null, null).Rows.Cast<DataRow>().Single();
                // 1500 typed as the estimate amount is the stored TAMOUNT.
                Assert.Equal(1500.0, entered["TAMOUNT"]);
            }
        }

        /// <summary>Cost Estimate: an amount pasted with its currency symbol into a cost code's Amount is taken, and the row's
        /// amount is no longer calculated.</summary>
        [Fact]
        public void AnAmountPastedWithItsCurrencySymbolIsTakenAndNoLongerCalculated()
        {
            // The job with cost code 01-100 gives the estimate grid one row to paste into.
            PutInAJobWithACostCode("Kiosk");
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, null))
            using (Form host = new Form())
            {
                WorkingSet ws = frame.WorkingSet;
                DataManager data = new DataManager(ws) { JobID = Job };
                // Loaded without reserving files; only the page's in-memory data is checked.
                Assert.True(data.LoadData());
                ws.SetValue("EntryMode", data.Mode);
                CostEstimateWindow page = new CostEstimateWindow(ws);
                host.Controls.Add(page);
                // Pre-activation fills CostEstimateTable and binds the grid before the form is
                // shown.
                page.OnOneTimePreActivate();
                host.Show();
                // The estimate page uses a Syncfusion data-bound grid, found by name among all
                // nested controls.
                var grid = (Syncfusion.Windows.Forms.Grid.GridDataBoundGrid)page.Controls.Find("_costEstimateGrid", true).Single();
                // Grid row 1 is the record asserted below as table row 0; the symbol comes from
                // the current culture, so the pasted text carries whatever currency sign the
                // machine formats with.
                Assert.True(grid.Model.TextDataExchange.PasteTextRowCol(1, grid.NameToColIndex("Amount"), NumberFormatInfo.CurrentInfo.CurrencySymbol + "250.00"));
                DataRow row = ((DataSet)ws.GetValue(JCServiceConstants.DataSetName)).Tables["CostEstimateTable"].Rows[0];
                // The pasted 250 is held as a double, and Autocalculate is cleared for the row.
                Assert.Equal(new object[] { 250.0, false }, new[] { row["Amount"], row["Autocalculate"] });
            }
        }

        /// <summary>Billing Information of a new job while billing is not installed: progress billing picked, then quick
        /// billing again, the default retainage can be entered again.</summary>
        [Fact]
        public void QuickBillingPickedAgainOnANewJobLetsTheDefaultRetainageBeEntered()
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                // The AR master is created here as a real file, where the Finish tests only write
                // empty AR files.
                bridge.CreateFile("MASTER.ARM", "ARM", 0);
                int count;
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 } }, QueryType.Update, out count);
            }
            // BL is left out of the folder configuration, so billing is not installed for this
            // company.
            File.WriteAllText(Path.Combine(Folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"AR\"/>"
                + "<Application Abbreviation=\"CN\"/><Application Abbreviation=\"JC\"/></DataFolderConfiguration>");
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            // A null job opens the frame for a new job.
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, null, null))
            using (Form host = new Form())
            {
                WorkingSet ws = frame.WorkingSet;
                // Taxes are switched off before the billing page reads them from the working set.
                ws.SetValue("ARUsingTaxes", false);
                // The working set's EntryMode and the manager's Mode are both AddNewJob, so the
                // page and the loaded data agree.
                ws.SetValue("EntryMode", DataManager.EntryMode.AddNewJob);
                Assert.True(new DataManager(ws) { Mode = DataManager.EntryMode.AddNewJob }.LoadData());
                BillingInformationWindow page = new BillingInformationWindow(ws);
                host.Controls.Add(page);
                // Initialization runs before pre-activation, in the order the page gets them when
                // Job Central shows it.
                page.OnOneTimeInitialization();
                page.OnOneTimePreActivate();
                host.Show();
                ((RadioButton)page.Controls.Find("ProgressBillRadioButton", true).Single()).PerformClick();
                ((RadioButton)page.Controls.Find("QuickBillRadioButton", true).Single()).PerformClick();
                // After progress billing and then quick billing are clicked in turn, the retainage
                // panel must be enabled again.
                Assert.True(page.Controls.Find("DefaultRetainagePanel", true).Single().Enabled);
            }
        }

        [Fact]
        public void TheShellsFrameClosesWithItsContentWindow()
        {
            Window window = new Window();
            // The shell opens a frame around the content window and returns it.
            Form frame = new Sage.UI.AppShell.AppShell().OpenContentWindow(window);
            frame.Show();
            // Closing a shown non-modal form disposes it; the check is that the shell's frame is
            // disposed along with it.
            window.Form.Close();
            Assert.True(frame.IsDisposed);
        }

        /// <summary>A content window of the shell, as Job Central's, whose form closes itself on Cancel or Finish.</summary>
        private class Window : Sage.UI.AppShell.FormContentWindow
        {
            /// <summary>
            /// A plain empty form is enough to stand for the content window's form.
            /// </summary>
            protected override Form CreateContentWindow()
            {
                return new Form();
            }
        }

        /// <summary>
        /// Schedule of Values: a contract item typed into the row for new items (number, description, amount) is the job's,
        /// keeps its amount, and the Total adds it to the contract's.
        /// </summary>
        [Fact]
        public void AContractItemTypedInTheScheduleOfValuesKeepsItsJobAndAmountAndTheTotalAddsUp()
        {
            // One item on file gives a contract total of 40000; typing 12500 into the new row
            // gives 40000 + 12500 = 52500, shown as 52,500.00.
            OnScheduleOfValues(1, (page, grid, items) =>
            {
                TypeItem(grid, "002", "Shed roofs", "12500");
                DataRow item = items.Select("IICI = '002'").Single();
                // The typed item carries the job and its amount as a double, even though IIJOB was
                // never typed.
                Assert.Equal(new object[] { Job, 12500d }, new[] { item["IIJOB"], item["IIOCNT"] });
                Assert.Equal("52,500.00", page.Controls.Find("totalCurrencyTextBox", true).Single().Text);
            });
        }

        /// <summary>
        /// Schedule of Values of a contract with two items: two items typed one after the other into the row for new items
        /// keep all that was typed, and the grid shows their rows and the row for new items, no blank rows.
        /// </summary>
        [Fact]
        public void ItemsTypedOnAContractWithTwoItemsKeepAllThatWasTypedAndLeaveNoBlankRows()
        {
            // With two items on file, two more are typed one after the other into the row for new
            // items.
            OnScheduleOfValues(2, (page, grid, items) =>
            {
                TypeItem(grid, "003", "Shed doors", "600");
                TypeItem(grid, "004", "Shed paint", "700");
                // An empty filter with sort "IICI" returns every item ordered by number, so
                // on-file and typed items are compared in one sequence.
                Assert.Equal(new[] { "001 Shed slabs 40000", "002 Shed walls 40000", "003 Shed doors 600", "004 Shed paint 700" },
                    items.Select("", "IICI").Select(item => item["IICI"] + " " + item["IIDESC"] + " " + item["IIOCNT"]));
                // Four items plus the grid's row for new items make five rows; a blank row would
                // make six.
                Assert.Equal(5, grid.Rows.Count);
            });
        }

        /// <summary>
        /// Schedule of Values: an item typed, then a click into the row for new items (an edit begins there) and one on the
        /// Total box or into the first item, nothing typed: no item is kept for that row, and no blank row stays.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AClickIntoTheRowForNewItemsLeftForTheTotalOrAnItemKeepsNoItem(bool total)
        {
            // One item is typed first, so three items are expected in the end.
            OnScheduleOfValues(2, (page, grid, items) =>
            {
                TypeItem(grid, "003", "Shed doors", "600");
                // Setting the current cell in the new-item row and beginning an edit starts a new
                // row without typing anything into it.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["IICI"];
                grid.BeginEdit(true);
                // Pending messages are pumped so the grid processes the edit before the focus
                // moves.
                Application.DoEvents();
                // The display rectangle of column 1 in row 0 gives the point to click in the first
                // item.
                System.Drawing.Rectangle item = grid.GetCellDisplayRectangle(1, 0, false);
                if (total)
                {
                    // Focusing the Total box takes the focus away from the grid, as a click on it
                    // would.
                    page.Controls.Find("totalCurrencyTextBox", true).Single().Focus();
                }
                else
                {
                    // OnMouseDown is protected, so it is called through reflection with a left
                    // click 2 pixels inside the cell's top-left corner.
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.X + 2, item.Y + 2, 0) });
                }
                Application.DoEvents();
                // Only the two items on file and the typed 003 remain; the abandoned new row left
                // no item.
                Assert.Equal(new[] { "001", "002", "003" }, items.Select("", "IICI").Select(each => each["IICI"]));
                // Three items plus the row for new items; no blank row stayed.
                Assert.Equal(4, grid.Rows.Count);
            });
        }

        // the page of a contract with its items on file (001, 002...), as Job Central opens it
        private void OnScheduleOfValues(int itemsOnFile, Action<ScheduleOfValuesWindow, DataGridView, DataTable> act)
        {
            // Same set-up order as the other tests: store and session folder first, then files and
            // rows.
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            // The folder configuration lists JC, AR and CN, so contracts are available.
            System.IO.File.WriteAllText(System.IO.Path.Combine(Folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"JC\" />"
                + "<Application Abbreviation=\"AR\" /><Application Abbreviation=\"CN\" /></DataFolderConfiguration>");
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                bridge.CreateFile("MASTER.ARM", "ARM", 0);
                int count;
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 } }, QueryType.Update, out count);
            }
            string contract = CompanyData.Key("C");
            // The job's billing method is the use-contracts constant, so Job Central opens the
            // contract's Schedule of Values.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Sheds", "JSTATUS", (short)2, "JBMETH", JCServiceConstants.JobBillingMethod_UseContracts, "JBLEVEL", (short)1);
            ModuleAgentsTests.PutIn("CNC_ACTIVE_CONTRACT", "CCC", contract, "CCDESC", "Sheds", "CCSTAT", (short)1);
            // The contract's derived totals match its items: 40000 times the count, so 40000 for
            // one item and 80000 for two.
            ModuleAgentsTests.PutIn("CNA_ACTIVE_CONTRACT_DERIVED", "CC", contract, "COCN", 40000d * itemsOnFile, "CRCN", 40000d * itemsOnFile);
            // Take keeps the first itemsOnFile entries of the two listed, so only 1 or 2 are
            // meaningful.
            foreach (string[] item in new[] { new[] { "001", "Shed slabs" }, new[] { "002", "Shed walls" } }.Take(itemsOnFile))
            {
                // Each item is stored for the job with an amount of 40000, with a matching derived
                // row carrying the same amount.
                ModuleAgentsTests.PutIn("CNC_ACTIVE_CONTRACT_ITEM", "IIC", contract, "IIJOB", Job, "IICI", item[0], "IIDESC", item[1], "IIOCNT", 40000d);
                ModuleAgentsTests.PutIn("CNA_ACTIVE_CONTRACT_ITEM_DERIVED", "IC", contract, "ICI", item[0], "IRCN", 40000d);
            }
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            // The contract is passed to the frame as well as the job.
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, contract))
            using (Form host = new Form())
            {
                WorkingSet ws = frame.WorkingSet;
                ws.SetValue("ARUsingTaxes", false);
                ws.SetValue("EntryMode", DataManager.EntryMode.EditJob);
                // The manager loads both the job and the named contract into the working set.
                Assert.True(new DataManager(ws) { JobID = Job, ContractID = contract }.LoadData());
                ScheduleOfValuesWindow page = new ScheduleOfValuesWindow(ws);
                host.Controls.Add(page);
                // Initialization, pre-activation and activation are called in this order, then the
                // form is shown and messages pumped before act runs.
                page.OnOneTimeInitialization();
                page.OnOneTimePreActivate();
                page.OnElementActivate();
                host.Show();
                Application.DoEvents();
                // The items table is the CNData table the grid edits, so act's asserts read the
                // in-memory items, not stored ones.
                act(page, (DataGridView)page.Controls.Find("_contractItemGrid", true).Single(), ((DataSet)ws.GetValue("CNData")).Tables["CNC_ACTIVE_CONTRACT_ITEM"]);
            }
        }

        // an item typed into the row for new items (number, Tab, description, Tab past the status, amount), then a click
        // into the first item
        private static void TypeItem(DataGridView grid, string number, string description, string amount)
        {
            // Typing starts in the number column of the row for new items.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["IICI"];
            foreach (string text in new[] { number, description, amount })
            {
                // A Tab is sent before the description and before the amount, never before the
                // number.
                if (!ReferenceEquals(text, number))
                {
                    // ProcessDialogKey is protected, so the Tab is sent through reflection to move
                    // to the next cell the way a key press would.
                    typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
                }
                // Each value is typed by starting an edit and setting the editing control's text,
                // then messages are pumped so the grid takes it in.
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                Application.DoEvents();
            }
            // Moving to the first item's description leaves the new row, which ends the edit and
            // commits the typed item.
            grid.CurrentCell = grid.Rows[0].Cells["IIDESC"];
            Application.DoEvents();
        }

        /// <summary>
        /// A job billed by contract without one: the contract named, two items typed into the Schedule of Values and its
        /// status left as the page shows it (its drop-down lists no status 0); Finish saves the contract in bid status
        /// and its items, none NULL.
        /// </summary>
        [Fact]
        public void ANewContractLeftAtTheStatusShownIsSavedWithItsItemsInBidStatus()
        {
            DataRow saved;
            DataTable items = FinishANewContract((page, grid) =>
            {
                // Descriptions are typed empty, so only number and amount are set.
                TypeItem(grid, "010", "", "18250.75");
                TypeItem(grid, "020", "", "42300");
            }, out saved);
            // The contract is stored with status 0 and an empty type rather than NULL.
            Assert.Equal(new object[] { (short)0, "" }, new[] { saved["CCSTAT"], saved["CCTYPE"] });
            // The stored items sort as text by number; each carries its typed amount and status 0.
            Assert.Equal(new[] { "010 18250.75 0", "020 42300 0" }, items.Rows.Cast<DataRow>().Select(i => i["IICI"] + " " + i["IIOCNT"] + " " + i["IISTAT"]).OrderBy(i => i));
        }

        /// <summary>
        /// A new contract's status picked on the Schedule of Values page (Contract) is its items' status: the item typed
        /// before the pick and the one typed after it show it in the grid's Status column, and Finish stores it.
        /// </summary>
        [Fact]
        public void TheStatusPickedForANewContractIsItsItemsStatus()
        {
            DataRow saved;
            DataTable items = FinishANewContract((page, grid) =>
            {
                TypeItem(grid, "510", "Anchor bolts", "2240.30");
                // The contract status box on the page, found by name.
                ComboBox status = (ComboBox)page.Controls.Find("contractStatusComboBox", true).Single();
                status.Focus(); // as a click into the list does: the grid ends the item's row as it loses the focus
                Application.DoEvents();
                // Picking "Contract" sets the status after the first item was typed and before the
                // second.
                status.SelectedIndex = status.FindStringExact("Contract");
                TypeItem(grid, "520", "Base plates", "5610");
                // Both grid rows show status 3, the one typed before the pick and the one typed
                // after.
                Assert.Equal(new object[] { (short)3, (short)3 }, grid.Rows.Cast<DataGridViewRow>().Take(2).Select(row => row.Cells["IISTAT"].Value));
            }, out saved);
            // The stored contract and both of its items all carry status 3.
            Assert.Equal(new object[] { (short)3, (short)3, (short)3 }, new[] { saved["CCSTAT"] }.Concat(items.Rows.Cast<DataRow>().Select(i => i["IISTAT"])));
        }

        // a job billed by contract without one, its new contract named and the Schedule of Values page shown as Job Central
        // opens it; act's typing on the page, then Finish; the contract and its items as stored
        private DataTable FinishANewContract(Action<ScheduleOfValuesWindow, DataGridView> act, out DataRow saved)
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                int count;
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 } }, QueryType.Update, out count);
                // AR settings are put in only when none exist.
                if (bridge.ExecuteScan("ARM_MASTER_AR_SETTINGS", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows.Count == 0)
                {
                    ModuleAgentsTests.PutIn("ARM_MASTER_AR_SETTINGS");
                }
            }
            foreach (string file in new[] { "MASTER.ARM", "ACTIVE.CNC", "ACTIVE.CNA", "STANDARD.BLS", "MASTER.TXM" })
            {
                File.WriteAllText(Path.Combine(Folder, file), "");
            }
            File.WriteAllText(Path.Combine(Folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"AR\"/>"
                + "<Application Abbreviation=\"BL\"/><Application Abbreviation=\"CN\"/><Application Abbreviation=\"JC\"/></DataFolderConfiguration>");
            string contract = CompanyData.Key("C");
            // The job is billed by contract but none is named, so LoadData gives a contract row
            // without a number.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Visitor centre", "JSTATUS", (short)2, "JBMETH", JCServiceConstants.JobBillingMethod_UseContracts, "JBLEVEL", (short)1);
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Folder, "first", "");
#pragma warning restore 618
            string said = null;
            // No contract is passed to the frame; the number is set on the loaded row below.
            using (JobCentralFrame frame = new JobCentralFrame(null, company, null, FormBorderStyle.Sizable, false, Job, null))
            using (Form host = new Form())
            using (JobCostComClassesTests.AnswerMessage(text => said = text))
            {
                WorkingSet ws = frame.WorkingSet;
                ws.SetValue("DatabaseKey", Folder + @"\");
                ws.SetValue("UserIDKey", "first");
                ws.SetValue("PasswordKey", "");
                ws.SetValue("ARUsingTaxes", false);
                DataManager data = new DataManager(ws) { JobID = Job, Mode = DataManager.EntryMode.EditJob };
                Assert.True(data.CheckDataAccessOkAndReserveFiles() && data.LoadData());
                ws.SetValue("EntryMode", data.Mode);
                ((DataSet)ws.GetValue("CNData")).Tables["CNC_ACTIVE_CONTRACT"].Rows[0]["CCC"] = contract;
                ScheduleOfValuesWindow page = new ScheduleOfValuesWindow(ws);
                host.Controls.Add(page);
                // Here the host is shown before the page's initialization calls, unlike
                // OnScheduleOfValues.
                host.Show();
                page.OnOneTimeInitialization();
                page.OnOneTimePreActivate();
                page.OnElementActivate();
                Application.DoEvents();
                // act types on the page; only the page and the grid are passed, the items are read
                // back from storage afterwards.
                act(page, (DataGridView)page.Controls.Find("_contractItemGrid", true).Single());
                // PersistData runs only if the page lets the user leave it; the last message shown
                // becomes the failure text.
                Assert.True(page.OnElementFinalDeactivate() && data.PersistData(), said);
            }
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // One parameter table serves both scans, the contract by CCC and its items by IIC.
                Hashtable named = new Hashtable { { "__paramC", contract } };
                // Exactly one contract row must have been stored under the new number.
                saved = bridge.ExecuteScan("CNC_ACTIVE_CONTRACT", "CCC = __paramC", named, new Hashtable(), null, null).Rows.Cast<DataRow>().Single();
                // The item table is returned as stored and filled out of the scan; the bridge is
                // closed after the return value is taken.
                return bridge.ExecuteScan("CNC_ACTIVE_CONTRACT_ITEM", "IIC = __paramC", named, new Hashtable(), null, null);
            }
        }

        /// <summary>The session's company with JC, whose cost controls track no units, and the job (described as given) with cost
        /// code 01-100.</summary>
        private void PutInAJobWithACostCode(string description)
        {
            EntityStore.Service();
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            using (DataBridge bridge = new DataBridge(Folder))
            {
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
                int count;
                // Besides the usual cost controls, every unit tracking flag is cleared.
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "PTRACKX", (short)0 }, { "CCATUSG", (short)0 },
                    { "PBLEVEL", (short)1 }, { "CGLRETM", (short)1 }, { "PTLUNIT", false }, { "PTMUNIT", false }, { "PTSUNIT", false }, { "PTEUNIT", false },
                    { "PTBUNIT", false }, { "PTOUNIT", false } }, QueryType.Update, out count);
            }
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", description, "JSTATUS", (short)2, "JBMETH", (short)2, "JBLEVEL", (short)1);
            // The cost code row is put in for the job with type 1.
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", Job, "PHASE", "01-100", "PDESC", "Footings", "PCTYPE", (short)1);
        }

        private DataSet Read(EntityService service)
        {
            // GetJobExtraCostCodeData returns a keyed result; the DataSet is taken out under
            // DataSetName, so a read through any EntityService shows what is stored for Job.
            return (DataSet)service.ExecuteAndReturn("JC_Entity_Commands:GetJobExtraCostCodeData", new Hashtable { { "@job", Job } },
                new[] { JCServiceConstants.DataSetName })[JCServiceConstants.DataSetName];
        }
    }
}
