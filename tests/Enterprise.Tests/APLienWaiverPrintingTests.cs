using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.AccountsPayable.APComplianceManagementFormUI;
using Xunit;
using TaskID = Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID;

namespace Enterprise.Tests
{
    /// <summary>
    /// 060's lien-waiver printing as subcontractor compliance offers it (Print... on the lien waivers selected),
    /// on a company folder of the session whose records are in the test database.
    /// </summary>
    // Apart from the other tests: it signs a user in on the process-wide session and sets the session's company folder.
    [Collection("RunsAlone")]
    public class APLienWaiverPrintingTests
    {
        [Fact]
        public void PrintingTheSelectedLienWaiversCountsThemByTypeAndEndsWithThePrintDone()
        {
            string vendor;
            // a conditional final and a conditional partial waiver
            string job = NewCompanyWithWaivers(out vendor, 1, 3);
            List<string> toPrint = null;
            bool printDone = false;

            using (ComplianceMgmtModalForm window = new ComplianceMgmtModalForm())
            {
                Assert.True(window.InitializeData((short)TaskID.APID_PRINT_CHECKS, 1, 2, 3, job, vendor, new SubComplianceFormMgr()));
                window.Show();
                Application.DoEvents();
                DataGridView lienWaivers = SecurityScreensTests.All(window).OfType<DataGridView>().First(g => g.Columns.Contains("Invoice") && g.Visible);
                foreach (DataGridViewRow row in lienWaivers.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    row.Selected = true;
                }
                APScreensTests.WhenShown<ComplianceLienWaiverPrintingSendingModalForm>(dialog =>
                {
                    toPrint = SecurityScreensTests.All(dialog).OfType<Label>().Where(l => l.Visible && l.Text.EndsWith("to print")).Select(l => l.Text).ToList();
                    try
                    {
                        SecurityScreensTests.All(dialog).OfType<Button>().First(b => b.Visible && b.Text.Replace("&", string.Empty) == "Print...").PerformClick();
                    }
                    finally
                    {
                        // the window is given back to the user once the printing is done; while printing it can't be closed
                        printDone = dialog.Enabled;
                        dialog.Hide();
                    }
                }, () => APScreensTests.Button(lienWaivers.Parent, "Print...").PerformClick());
                window.Close();
            }

            Assert.Equal(new[] { "1 Conditional Final Lien Waiver to print", "1 Conditional Partial Lien Waiver to print" }, toPrint.OrderBy(t => t));
            Assert.True(printDone);
        }

        [Fact]
        public void SendingTheSelectedLienWaiversLeavesNoSessionContextInTheEnvironment()
        {
            string vendor;
            string job = NewCompanyWithWaivers(out vendor, 1);
            Exception sendFailure = null;

            using (ComplianceMgmtModalForm window = new ComplianceMgmtModalForm())
            {
                Assert.True(window.InitializeData((short)TaskID.APID_PRINT_CHECKS, 1, 2, 3, job, vendor, new SubComplianceFormMgr()));
                window.Show();
                Application.DoEvents();
                DataGridView lienWaivers = SecurityScreensTests.All(window).OfType<DataGridView>().First(g => g.Columns.Contains("Invoice") && g.Visible);
                lienWaivers.Rows[0].Selected = true;
                APScreensTests.WhenShown<ComplianceLienWaiverPrintingSendingModalForm>(dialog =>
                {
                    try
                    {
                        APScreensTests.Button(dialog, "Send...").PerformClick();
                    }
                    catch (Exception e)
                    {
                        sendFailure = e;
                    }
                    finally
                    {
                        dialog.Hide();
                    }
                }, () => APScreensTests.Button(lienWaivers.Parent, "Send to Vendor...").PerformClick());
                window.Close();
            }

            // the report console that writes the waivers' PDF files is not installed here: the send ends in its start's error
            Assert.IsType<System.ComponentModel.Win32Exception>(sendFailure);
            Assert.Null(Environment.GetEnvironmentVariable("ReportConsoleContext"));
        }

        /// <summary>
        /// Makes the session's company one with AP and JC: a vendor's commitment on a job, the company's report designs of the
        /// waivers and a waiver of the vendor's of each type given; signs a new user of the compliance role in. Returns the job.
        /// </summary>
        private static string NewCompanyWithWaivers(out string vendor, params short[] types)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SecurityServicesStore).TypeHandle);
            string folder = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.APM", "MASTER.ABM", "MASTER.JCM", "MASTER.CMM" })
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /><Application Abbreviation=\"JC\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            vendor = CompanyData.Key("V");
            string job = CompanyData.Key("J");
            string commitment = CompanyData.Key("C");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VNAME", "Late Concrete", "VTYPE", (short)1);
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", job, "JDESC", "Tower", "JSTATUS", (short)1);
            ModuleAgentsTests.PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", commitment, "VENDOR", vendor);
            ModuleAgentsTests.PutIn("JCM_MASTER_COMMITMENT_ITEM", "COMMITMENT", commitment, "JOB", job);
            // the company's report designs of the waivers (its one compliance settings record)
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                bridge.ExecuteNonQuery("APM_MASTER_AP_COMPLIANCE_SETTINGS", string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
            }
            ModuleAgentsTests.PutIn("APM_MASTER_AP_COMPLIANCE_SETTINGS", "CONDITIONALFINALFORMAT", "LWCondFinal.rpt",
                "CONDITIONALPARTIALFORMAT", "LWCondPartial.rpt", "UNCONDITIONALFINALFORMAT", "LWFinal.rpt", "UNCONDITIONALPARTIALFORMAT", "LWPartial.rpt");
            double id = new Random().Next(100000, 900000);
            foreach (short type in types)
            {
                ModuleAgentsTests.PutIn("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "LIENWAIVERID", id + type, "PRIMARYVENDOR", vendor, "VENDORLEVEL", (short)1,
                    "JOB", job, "COMMITMENT", commitment, "INVOICE", "I-" + type, "LIENWAIVERTYPE", type, "LIENWAIVERAMOUNT", 500d);
            }
            string clerk = CompanyData.Key("clerk");
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Compliance " + clerk, SecurityServicesStore.Compliance);
            SecurityServicesStore.NewUser(clerk, "Cl3rk!pass", false, "Compliance " + clerk);
            bool signedIn;
            SecurityServicesStore.SignIn(clerk, "Cl3rk!pass", out signedIn);
            Assert.True(signedIn);
            return job;
        }
    }
}
