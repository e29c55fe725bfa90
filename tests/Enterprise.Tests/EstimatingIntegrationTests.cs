/*
 * Runs the estimating extension end to end against a company that the constructor sets up for each
 * test. The setup is a data folder with a job-cost master file, a company list in a separate
 * global folder, and two security activities tied to JC tasks. It also makes an estimator whose
 * role holds the posting activity, a clerk without it, and a job, a standard cost code and a
 * standard category. Most tests start EstimatingHost.exe under Mono as one of the users, with
 * steps on its command line, and check what it prints. The others load the extension assembly and
 * reach its non-public types and members by reflection. Dispose sets both activities' task codes
 * back to empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Data.CRE;
using Sage.MINOVIO.TransactionService;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The estimating program's job-cost extension (053) as the program runs it (examples/EstimatingHost
    /// composes it through MEF), on a company listed in the installation's company list whose job, cost
    /// codes and categories are in the test database, with the suite's security enforced.
    /// </summary>
    [Collection("CompanyData")]
    public class EstimatingIntegrationTests : IDisposable
    {
        /// <summary>
        /// The password both users are created with and the host is given.
        /// </summary>
        private const string Password = "Est1mate!pass";

        /// <summary>
        /// Every test gets its own data folder and global folder, because xUnit builds a new
        /// instance of the class for each test.
        /// </summary>
        private readonly string Folder = Suite.TempFolder();
        private readonly string Global = Suite.TempFolder();
        /// <summary>
        /// Every stored name goes through CompanyData.Key, and the asserts compare against these
        /// same fields.
        /// </summary>
        private readonly string Company = CompanyData.Key("Acme ");
        private readonly string Job = CompanyData.Key("J");
        private readonly string CostCode = CompanyData.Key("C");
        private readonly string Category = CompanyData.Key("K");
        private readonly string PostActivity = CompanyData.Key("JC > Post Job Cost Transactions ");
        private readonly string CloseActivity = CompanyData.Key("JC > Close Jobs ");
        private readonly string Estimator = CompanyData.Key("estimator");
        private readonly string Clerk = CompanyData.Key("clerk");

        public EstimatingIntegrationTests()
        {
            using (DataBridge bridge = new DataBridge(Folder))
            {
                // Creates MASTER.JCM in the new folder, so the company's data folder holds a
                // job-cost master file.
                bridge.CreateFile("MASTER.JCM", "JCM", 0);
            }
            // The company list that Estimating points the host at through an environment variable,
            // naming the company and its data folder.
            File.WriteAllText(Path.Combine(Global, "Companies.xml"),
                "<Companies><Company Name=\"" + Company + "\" Description=\"\"><DataFolder Path=\"" + Folder + "\"/></Company></Companies>");
            // Admin rights are needed to create the activities, roles and users below.
            SecurityServicesStore.SignInAsAdmin();
            // JC tasks 3010 and 7050 (an activity that is not defined is allowed to everyone)
            new SecuritySetup().CreateActivity(PostActivity);
            new SecuritySetup().CreateActivity(CloseActivity);
            TaskOf(PostActivity, "JC3010");
            TaskOf(CloseActivity, "JC7050");
            // Only the estimator's role carries the posting activity; the clerk gets just the
            // company role, which is why the clerk's export is refused.
            SecurityServicesStore.NewRole("Estimators " + Estimator, PostActivity);
            // The company role's name is the company name followed by its folder in parentheses.
            SecurityServicesStore.NewRole(Company + " (" + Folder + ")");
            SecurityServicesStore.NewUser(Estimator, Password, false, "Estimators " + Estimator, Company + " (" + Folder + ")");
            SecurityServicesStore.NewUser(Clerk, Password, false, Company + " (" + Folder + ")");
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Library", "JSTATUS", (short)1);
            ModuleAgentsTests.PutIn("JCM_MASTER_STANDARD_COST_CODE", "SPHASE", CostCode, "SPDESC", "Footings", "SPUDESC", "CY");
            ModuleAgentsTests.PutIn("JCM_MASTER_STANDARD_CATEGORY", "SCAT", Category, "SCDESC", "Labor");
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // Sets CCATUSG and IMPCUD in the job-cost controls, with an empty condition
                // string.
                bridge.ExecuteNonQuery("JCM_MASTER_JC_COST_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "CCATUSG", (short)0 }, { "IMPCUD", false } }, QueryType.Update, out count);
            }
        }

        // The activity becomes the task's (its alternate id); the other tests' tasks keep theirs alone.
        private static void TaskOf(string activity, string task)
        {
            // Writes the task code into SAALTAI of the activity row with the given name; an empty
            // task, as Dispose passes, clears it.
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // The activity name goes in as the __paramName parameter, not into the condition
                // text.
                bridge.ExecuteNonQuery("QXM_MASTER_SECURITYACTIVITY", "SAACTNM = __paramName", new Hashtable { { "__paramName", activity } },
                    new Hashtable { { "SAALTAI", task } }, QueryType.Update, out count);
            }
        }

        /// <summary>
        /// Both activities lose the task codes the constructor gave them, once each test is done.
        /// </summary>
        public void Dispose()
        {
            TaskOf(PostActivity, string.Empty);
            TaskOf(CloseActivity, string.Empty);
        }

        // Runs the estimating program's steps as the user; what it printed, and whether it ended well.
        private string Estimating(string user, out bool ok, params string[] steps)
        {
            // The user, the password, the quoted company and folder, then the steps, which the
            // callers separate with --; the quotes keep a space inside a value from splitting it.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Suite.Bin("EstimatingHost.exe") + "\" " + user + " " + Password + " \"" + Company + "\" \"" + Folder + "\" " + string.Join(" ", steps));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            // The data folder and the company list's folder are also given to the host through
            // these two environment variables.
            info.EnvironmentVariables["SAGE_COMPANY_FOLDER"] = Folder;
            info.EnvironmentVariables["TSPATH_ACCOUNTING_GLOBAL"] = Global;
            using (Process process = Process.Start(info))
            {
                // Standard error is drained in the background while the loop below waits.
                System.Threading.Tasks.Task<string> errors = process.StandardError.ReadToEndAsync();
                // a message box of the extension is answered with its default button, as a user would
                while (!process.WaitForExit(3000))
                {
                    // Every 3 seconds the host is still running, xdotool sends Return to the
                    // focused window.
                    Process.Start("xdotool", "key Return").WaitForExit();
                }
                // Output and errors are returned together, so both the asserts and the failure
                // messages see everything the host printed.
                string output = process.StandardOutput.ReadToEnd() + errors.Result;
                ok = process.ExitCode == 0;
                return output;
            }
        }

        [Fact]
        public void TheEstimatorWithTheJobCostPostingActivityLogsOnAndGoesOnToTheExportTheClerkIsRefused()
        {
            bool ok;
            // logon, then start with the job and its description; the host prints each step's
            // result after the step's name.
            string estimator = Estimating(Estimator, out ok, "logon", "--", "start", Job, "Library");
            Assert.True(ok, estimator);
            Assert.Contains("logon: SecurityChecked = True, UserCanceled = False", estimator);
            // The estimator passes the security check and reaches the point where the export needs
            // WPF.
            Assert.Contains("start: WPF is not here", estimator);

            // The clerk's logon passes its check too, but without the posting activity StartExport
            // returns False.
            string clerk = Estimating(Clerk, out ok, "logon", "--", "start", Job, "Library");
            Assert.Contains("logon: SecurityChecked = True", clerk);
            Assert.Contains("start: StartExport = False", clerk);
        }

        // The export runs behind its progress window: the good estimate passes the validation, its standard cost
        // code is added to the job, and it goes to the transaction service, which refuses the extension's
        // transaction-service ID (it can't be verified here).
        [Fact]
        public void AGoodEstimatesCostCodeIsAddedToTheJobTheTransactionServiceRefusesItsId()
        {
            bool ok;
            // A single estimate line given as cost code, category and two numbers, separated by
            // slashes.
            string export = Estimating(Estimator, out ok, "logon", "--", "export", Job, "Library", CostCode + "/" + Category + "/10/5000");

            // The host ends in failure because the transaction service refuses the ID; the asserts
            // below show how far the export got first.
            Assert.False(ok, export);
            Assert.Contains("logon: SecurityChecked = True", export);
            Assert.Contains("The transaction-service ID \"TRANSACTION-SERVICE-ID-PLACEHOLDER\" can't be verified", export);
            using (DataBridge bridge = CompanyData.Open())
            {
                DataTable costCodes = bridge.ExecuteScan("JCM_MASTER_COST_CODE", "PJOB = __paramJob", new Hashtable { { "__paramJob", Job } }, new Hashtable(), null, null);
                // Exactly one cost code on the job: the standard one, with its description
                // Footings.
                Assert.Equal(CostCode + " Footings", string.Join(";", costCodes.Rows.Cast<DataRow>().Select(row => row["PHASE"] + " " + row["PDESC"])));
            }
        }

        // A job that is not there is added when the user answers yes (the default button), its fields zero.
        [Fact]
        public void AnEstimatesJobThatIsNotThereIsAddedOnTheUsersYes()
        {
            // A job key that is never stored, so the export finds no such job.
            string job = CompanyData.Key("N");
            bool ok;
            // The Return that Estimating sends answers the add-job question with its default
            // button, yes.
            string export = Estimating(Estimator, out ok, "logon", "--", "export", job, "Annex", CostCode + "/" + Category + "/5/700");

            Assert.Contains("can't be verified", export);
            using (DataBridge bridge = CompanyData.Open())
            {
                DataTable jobs = bridge.ExecuteScan("JCM_MASTER_JOB", "JOB = __paramJob", new Hashtable { { "__paramJob", job } }, new Hashtable(), null, null);
                // The new job takes the estimate's description, Annex, and a JCAGRP of 0.
                Assert.Equal("Annex 0", string.Join(";", jobs.Rows.Cast<DataRow>().Select(row => row["JDESC"] + " " + row["JCAGRP"])));
            }
        }

        // Behind the transaction-service ID check (the service made directly), the export's own file resolution
        // and its lines: they are entered as a new batch of the new JCT file, then the posting stops.
        [Fact]
        public void BehindTheIdCheckTheExportsLinesAreEnteredAsANewBatchOfTheNewJctFile()
        {
            // The cost code that the transaction line refers to, stored on the job beforehand.
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", Job, "PHASE", CostCode, "PDESC", "Footings");
            CRESession session = CRESessionFactory.GetCRESession();
            session.CompanyDataFolder = Folder;
            // The TransactionService constructor that takes the session is not public, so it is
            // called by reflection.
            TransactionService service = (TransactionService)Activator.CreateInstance(typeof(TransactionService), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { session }, null);
            WorkingSet workingSet = new WorkingSet();
            Type extension = Assembly.LoadFrom(Suite.Bin("Sage.EstimatingIntegration.dll")).GetType("Sage.EstimatingIntegration.EstimatingMEFInterfaceImplementation");
            // ResolveJCFiles, a non-public instance method of the extension, must return true; the
            // batch below is made on the working set it was given.
            Assert.True((bool)extension.GetMethod("ResolveJCFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(extension), new object[] { service, workingSet, session }));

            bool signedIn;
            // The batch is processed as the estimator, whose role holds the posting activity.
            SecurityServicesStore.SignIn(Estimator, Password, out signedIn);
            string stop = null;
            using (TransactionBatch batch = service.CreateTransactionBatch("JCT", 2, workingSet, "PE", "Exported from Estimating"))
            {
                DataTable lines = batch.Transactions.Tables["JctTransactions"];
                DataRow line = lines.NewRow();
                line["TRANTYP"] = 1;
                line["TJOB"] = Job;
                line["TEXTRA"] = string.Empty;
                line["TPHASE"] = CostCode;
                line["TUNITS"] = 10.0;
                line["TAMOUNT"] = 5000.0;
                line["TRANDAT"] = DateTime.Today;
                line["TDESC"] = "Library";
                lines.Rows.Add(line);
                try
                {
                    // Processing throws once the lines are entered; the message is kept so the
                    // test can check where it stopped.
                    batch.ProcessTransactions();
                }
                catch (Exception e)
                {
                    stop = e.Message;
                }
            }
            // Signed back in as admin before the asserts, so a failed assert doesn't leave the
            // estimator signed in.
            SecurityServicesStore.SignInAsAdmin();
            // The stop comes at ParamCurrentJctFile, and the next asserts show the line was
            // already written.
            Assert.Contains("ParamCurrentJctFile", stop);
            using (DataBridge bridge = CompanyData.Open())
            {
                DataTable entered = bridge.ExecuteScan("JCT_NEW_TRANSACTION", "TJOB = __paramJob", new Hashtable { { "__paramJob", Job } }, new Hashtable(), null, null);
                // The one line entered among the new transactions, with its cost code and the
                // amount 5000.
                Assert.Equal(CostCode + " 5000", string.Join(";", entered.Rows.Cast<DataRow>().Select(row => row["TPHASE"] + " " + row["TAMOUNT"])));
            }
        }

        // The category fix dialog's Pick category, as a user picks: the list shows the standard categories' codes and
        // descriptions, sorted by code; the row clicked and OK put its code into the valid box, which OK hands on.
        [Fact]
        public void PickCategoryListsTheStandardCategoriesAndTheRowClickedIsTheValidCategory()
        {
            string material = CompanyData.Key("M");
            string subcontract = CompanyData.Key("S");
            // Two more standard categories, stored in the reverse of the order the sorted list
            // must show them in.
            ModuleAgentsTests.PutIn("JCM_MASTER_STANDARD_CATEGORY", "SCAT", subcontract, "SCDESC", "Subcontract");
            ModuleAgentsTests.PutIn("JCM_MASTER_STANDARD_CATEGORY", "SCAT", material, "SCDESC", "Material");
            // Points the shared session at the test company's folder before the accessor loads its
            // tables.
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            Assembly estimating = Assembly.LoadFrom(Suite.Bin("Sage.EstimatingIntegration.dll"));
            Type accessorType = estimating.GetType("Sage.EstimatingIntegration.ValidationDataAccessor");
            object accessor = Activator.CreateInstance(accessorType, Activator.CreateInstance(estimating.GetType("Sage.EstimatingIntegration.EstimatingPJAuditLog")));
            // LoadJCTables is given the job, its description and a CostAccount made from the value
            // 1.
            Assert.True((bool)accessorType.GetMethod("LoadJCTables").Invoke(accessor, new object[] { Job, "Library", Enum.ToObject(estimating.GetType("Sage.EstimatingIntegration.CostAccount"), 1) }));
            Type infoType = estimating.GetType("Sage.EstimatingIntegration.Validation.Checks.ItemValidationInfo");
            // The line object is of the type the ItemValidationInfo constructor takes first; it is
            // filled by reflection with the cost code, the category Q and a description.
            object line = Activator.CreateInstance(infoType.GetConstructors()[0].GetParameters()[0].ParameterType);
            line.GetType().GetProperty("CostCode").SetValue(line, CostCode);
            line.GetType().GetProperty("CategoryValue").SetValue(line, "Q");
            line.GetType().GetProperty("Description").SetValue(line, "Library");
            // The fix dialog is opened for a category, with Q as the value to fix.
            Form fix = (Form)Activator.CreateInstance(estimating.GetType("Sage.EstimatingIntegration.Validation.FixCostCodeCategory"),
                Enum.Parse(estimating.GetType("Sage.EstimatingIntegration.Validation.DialogType"), "Category"), accessor, "Q", Activator.CreateInstance(infoType, line, false));

            string[] rows = null;
            string valid = null;
            // step keeps the timer's actions in order: open the pick list, choose a row and press
            // OK, then read the valid box and confirm the dialog.
            int step = 0;
            using (System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 })
            {
                user.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // The timer ticks inside ShowDialog's modal loop, and each branch acts only
                    // once because it moves step on.
                    if (top == fix && step == 0)
                    {
                        step = 1;
                        LinkLabel pick = (LinkLabel)fix.Controls["PickItemLinkLabel"];
                        // OnLinkClicked is protected, so it is invoked by reflection to raise the
                        // click; BeginInvoke runs it after the tick returns, since it opens a
                        // modal list.
                        fix.BeginInvoke((Action)(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(pick, new object[] { new LinkLabelLinkClickedEventArgs(pick.Links[0]) })));
                    }
                    else if (top != null && top.GetType().Name == "CostCodeCategoryListDlg" && step == 1)
                    {
                        step = 2;
                        DataGridView grid = SecurityScreensTests.All(top).OfType<DataGridView>().Single();
                        // Each row's formatted cells joined with " | ", as the list shows them.
                        rows = grid.Rows.Cast<DataGridViewRow>().Select(row => string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.FormattedValue))).ToArray();
                        int index = Array.FindIndex(rows, row => row.StartsWith(subcontract));
                        if (index >= 0)
                        {
                            // A point 5 pixels inside the row's second cell; mouse down and mouse
                            // up there select the row as a click would, through the protected
                            // handlers.
                            Rectangle cell = grid.GetCellDisplayRectangle(1, index, false);
                            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                            foreach (string mouse in new[] { "OnMouseDown", "OnMouseUp" })
                            {
                                typeof(Control).GetMethod(mouse, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                            }
                        }
                        // OK is pressed even when the row was not found; the asserts on the rows
                        // and the valid code then fail.
                        top.BeginInvoke((Action)APScreensTests.Button(top, "OK").PerformClick);
                    }
                    else if (top == fix && step == 2)
                    {
                        step = 3;
                        // After the list closes with OK, the valid text box should hold the picked
                        // code.
                        valid = fix.Controls["textBoxValid"].Text;
                        fix.BeginInvoke((Action)APScreensTests.Button(fix, "OK").PerformClick);
                    }
                };
                user.Start();
                // ShowDialog returns once the timer has pressed the dialog's OK.
                Assert.Equal(DialogResult.OK, fix.ShowDialog());
            }

            // Other categories may also be listed, so only these two rows are compared, in the
            // order the list shows them.
            Assert.Equal(new[] { material + " | Material", subcontract + " | Subcontract" }, rows.Where(row => row.StartsWith(material) || row.StartsWith(subcontract)));
            Assert.Equal(subcontract, valid);
            // NewValue is what the dialog hands on after OK.
            Assert.Equal(subcontract, fix.GetType().GetProperty("NewValue").GetValue(fix));
        }

        // The export's validation data finds a standard category whose code holds an apostrophe, and its unit.
        [Fact]
        public void TheValidationDataFindsACategoryWithAnApostropheAndItsUnit()
        {
            // A category code with an apostrophe, which both lookups below must match as it is.
            string category = CompanyData.Key("O'");
            ModuleAgentsTests.PutIn("JCM_MASTER_STANDARD_CATEGORY", "SCAT", category, "SCDESC", "Owner's", "SCUDESC", "HR");
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            Assembly estimating = Assembly.LoadFrom(Suite.Bin("Sage.EstimatingIntegration.dll"));
            Type accessorType = estimating.GetType("Sage.EstimatingIntegration.ValidationDataAccessor");
            object accessor = Activator.CreateInstance(accessorType, Activator.CreateInstance(estimating.GetType("Sage.EstimatingIntegration.EstimatingPJAuditLog")));
            Assert.True((bool)accessorType.GetMethod("LoadJCTables").Invoke(accessor, new object[] { Job, "Library", Enum.ToObject(estimating.GetType("Sage.EstimatingIntegration.CostAccount"), 1) }));

            Assert.True((bool)accessorType.GetMethod("StdCategoryExists").Invoke(accessor, new object[] { category }));
            // The unit stored with the category, HR, comes back for the apostrophe code.
            Assert.Equal("HR", accessorType.GetMethod("FindStdCategoryUnitDescription").Invoke(accessor, new object[] { category }));
        }

        [Fact]
        public void TheListsHoldTheCompanysJobsCostCodesAndCategories()
        {
            bool ok;
            // Three list steps in a single run of the host.
            string lists = Estimating(Estimator, out ok, "jobs", "--", "costcodes", "--", "categories");

            Assert.True(ok, lists);
            Assert.Contains("jobs: " + Job + " Library", lists);
            Assert.Contains("cost codes: " + CostCode + " Footings", lists);
            Assert.Contains("categories: " + Category + " Labor", lists);
        }

        [Fact]
        public void AnEstimatesUnknownCostCodeIsReportedItsKnownCodesAreValid()
        {
            bool ok;
            // 99-999 is a cost code that is not stored, so it comes back as WarningOrOverride
            // while the stored ones are Valid.
            string checks = Estimating(Estimator, out ok, "job", Job, "--", "costcode", CostCode, "--", "costcode", "99-999", "--", "category", Category);

            Assert.True(ok, checks);
            Assert.Contains("job: Valid " + Job, checks);
            Assert.Contains("cost code: Valid " + CostCode, checks);
            Assert.Contains("cost code: WarningOrOverride 99-999", checks);
            Assert.Contains("category: Valid " + Category, checks);
        }
    }
}
