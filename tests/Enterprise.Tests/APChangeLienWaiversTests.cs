/*
 * Tests the change lien waivers window that the credit card management utility opens. Each test
 * uses a fresh company folder with empty AP master and current lien waiver files. The first test
 * moves the form's binding source to one waiver, edits its amount and reads the saved value back
 * through DataBridge. The second opens the Find picklist, chooses a vendor with no job chosen and
 * records which vendors' waivers it lists. Each window is disposed in a finally block, because the
 * next test finds its window with Single in Application.OpenForms.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 060's change lien waivers window as the desktop opens it (APCreditCardManagementUtility), on the current AP
    /// lien waiver file of the session's company folder.
    /// </summary>
    // Apart from the other tests: it sets the session's company folder.
    [Collection("RunsAlone")]
    public class APChangeLienWaiversTests
    {
        [Fact]
        public void ChangeLienWaiversShowsTheIssuedWaiverAndSavesTheAmountChanged()
        {
            string folder = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.APM", "CURRENT.APL" })
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /></DataFolderConfiguration>");
            // Setting the session's company folder makes the window read the files just created.
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            string vendor = CompanyData.Key("V");
            double id = new Random().Next(100000, 900000);
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VNAME", "Late Concrete", "VTYPE", (short)1);
            // The waiver is printed, has no return date and has an amount of 2500, which the test
            // changes to 3000.
            ModuleAgentsTests.PutIn("APL_CURRENT_LIEN_WAIVER", "LWID", id, "LVENDOR", vendor, "LJOB", "J100", "LCNTRCT", "C100",
                "LPTYPE", (short)2, "LBANK", "B100", "LCHECK", 1001u, "LAMT", 2500d, "LTYPE", (short)1, "LPRNTD", true,
                "LDTISSD", new DateTime(2024, 3, 15), "LRTNDT", DBNull.Value, "LDSTMP", new DateTime(2024, 3, 15), "LTSTMP", new DateTime(2024, 3, 15, 10, 0, 0));

            // The launcher returns with the window open, so it is found in Application.OpenForms.
            new APCreditCardManagementUtility().LaunchAPChangeLienWaivers();
            Form window = Application.OpenForms.OfType<ChangeLienWaiver>().Single();
            try
            {
                // DoEvents lets the window's load handlers fill its bindings before they are read.
                Application.DoEvents();
                // The binding source behind the vendor box's Text binding is the one that
                // positions every waiver field.
                BindingSource waivers = (BindingSource)SecurityScreensTests.All(window).OfType<TextBox>().Single(t => t.Name == "VendorTextBox")
                    .DataBindings["Text"].DataSource;
                // Find gives the row index of the waiver ID, so the form shows that waiver.
                waivers.Position = waivers.Find("LWID", id);
                Application.DoEvents();
                // The label shows the vendor's name from the vendor master, not from the waiver
                // row.
                Assert.Equal("Late Concrete", SecurityScreensTests.All(window).OfType<Label>().Single(l => l.Name == "VendorFeedbackLbl").Text);
                Control amount = SecurityScreensTests.All(window).Single(c => c.Name == "AmountTextBox");
                amount.Focus();
                amount.Text = "3000";
                // the amount box left, as the user tabs on: it shows the amount as a currency, which its binding reads back
                SecurityScreensTests.All(window).Single(c => c.Name == "IssueDateTimePickerExt2").Focus();
                Application.DoEvents();
                // Closing is expected to save the edit; the assert checks only that the window is
                // hidden.
                window.Close();
                Assert.False(window.Visible);
            }
            finally
            {
                window.Dispose();
            }

            using (DataBridge bridge = CompanyData.Open())
            {
                DataTable rows = bridge.ExecuteScan("APL_CURRENT_LIEN_WAIVER", "LWID = __param0", new Hashtable { { "__param0", id } },
                    new Hashtable(), null, null);
                // Exactly one waiver row must have this ID, and its amount must now be 3000.
                Assert.Equal(3000d, Assert.Single(rows.Rows.Cast<DataRow>())["LAMT"]);
            }
        }

        [Fact]
        public void FindListsTheWaiversOfTheVendorChosenWhileNoJobIsChosen()
        {
            string folder = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.APM", "CURRENT.APL" })
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            // Two vendors, each with one waiver of the same job, so only the vendor choice
            // separates them.
            string[] vendors = { CompanyData.Key("V"), CompanyData.Key("V") };
            double id = new Random().Next(100000, 900000);
            foreach (string vendor in vendors)
            {
                ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VNAME", "Late Concrete", "VTYPE", (short)1);
                // id++ gives each waiver its own ID: the first gets id and the second id + 1.
                ModuleAgentsTests.PutIn("APL_CURRENT_LIEN_WAIVER", "LWID", id++, "LVENDOR", vendor, "LJOB", "J100", "LCNTRCT", "C100",
                    "LPTYPE", (short)2, "LBANK", "B100", "LCHECK", 1001u, "LAMT", 2500d, "LTYPE", (short)1, "LPRNTD", true,
                    "LDTISSD", new DateTime(2024, 3, 15), "LRTNDT", DBNull.Value, "LDSTMP", new DateTime(2024, 3, 15), "LTSTMP", new DateTime(2024, 3, 15, 10, 0, 0));
            }
            string[] listed = null;

            new APCreditCardManagementUtility().LaunchAPChangeLienWaivers();
            Form window = Application.OpenForms.OfType<ChangeLienWaiver>().Single();
            try
            {
                Application.DoEvents();
                ToolStripItem find = SecurityScreensTests.All(window).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                    .First(i => i.Name == "FindToolStripButton");
                // The handler runs once the picklist is shown, which the Find click in the second
                // delegate triggers.
                APScreensTests.WhenShown<LienWaiverPicklistForm>(dialog =>
                {
                    // Only the vendor is chosen; the job is left empty, so the list is filtered by
                    // vendor alone.
                    SecurityScreensTests.All(dialog).OfType<ComboBox>().Single(c => c.Name == "VendorComboBoxExt1").SelectedValue = vendors[1];
                    // The vendor column of every listed row is read before the dialog closes.
                    listed = SecurityScreensTests.All(dialog).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells[LWConstants.Vendor].Value.ToString()).ToArray();
                    dialog.Close();
                }, () => find.PerformClick());
                window.Close();
            }
            finally
            {
                window.Dispose();
            }

            // The list must hold only the second vendor's waiver.
            Assert.Equal(new[] { vendors[1] }, listed);
        }
    }
}
