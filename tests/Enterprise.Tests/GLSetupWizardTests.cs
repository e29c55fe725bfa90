/*
 * Drives the GLSETUP wizard on an emptied company by clicking its buttons and typing into its
 * controls, then checks the files and records that Finish writes. NewCompany clears the GL tables,
 * writes a three-section account format and points the session at a new folder. MessageReader
 * reads and closes message boxes on a timer while a step that should show one runs. Next, Choose
 * and Type act on controls found through SecurityScreensTests.All, and Scan and Data read results
 * back. Each action is followed by Application.DoEvents, so the wizard's handlers have run before
 * the next action or assertion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.SetupCentral;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>062's GL setup wizard (GLSETUP) of the setup-wizard host, walked page by page on a new company.</summary>
    [Collection("CompanyData")]
    public class GLSetupWizardTests
    {
        [Fact]
        public void WizardWithCompanyFiscalDatesAndAChartOfAccountsCreatesTheGLFilesOnFinish()
        {
            // NewCompany must run first: it changes the database rows and the session's folder
            // that the connection below is read from.
            string folder = NewCompany();
            // the desktop GL and statement programs (stand-ins) of the suite's accounting folder
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING", Suite.Bin(Path.Combine("config", "accounting")));
            // The host working set is the wizard's only input; its AccountingConnection comes from
            // the session, so it already refers to the new folder.
            WorkingSet host = new WorkingSet();
            host.SetValue("AccountingConnection", CRESessionFactory.GetCRESession().CompanyDataFolderConnection);

            // The using block disposes the window even when an assertion inside it fails.
            using (Form window = SetupWizards.CreateWindow("GLSETUP", host))
            {
                window.Show();
                Application.DoEvents();
                // Every Next count follows the wizard's page order, so a page added or removed
                // shifts all later steps.
                Next(window, 2);
                // The prefix 01-01 fits the first two sections of the format that NewCompany
                // writes.
                SecurityScreensTests.All(window).Single(c => c.Name == "AccountPrefixMaskedEditBox").Text = "01-01";
                Next(window, 2);
                // companies and divisions: no division is refused with the wizard's message, then one is entered
                Control divisionsPage = Page(window, "CompanyDivisionsWindow");
                List<string> messages = new List<string>();
                // The reader is only active inside this block; disposing the returned Timer stops
                // it, so boxes shown after the block are not read.
                using (MessageReader(messages))
                {
                    Next(window, 1);
                    // Assert.Single checks that exactly one box was shown and returns its joined
                    // text for the Contains check.
                    Assert.Contains("Enter at least one division.", Assert.Single(messages));
                    Assert.True(divisionsPage.Visible);
                    SecurityScreensTests.All(window).Single(c => c.Name == "CompanyIdentifierMaskedEditBox").Text = "01";
                    // the first division is typed into the grid's row for adding one, as a user would
                    DataGridView grid = SecurityScreensTests.All(divisionsPage).OfType<GridDataBoundGrid>().Single();
                    // NewRowIndex 0 means that the grid holds no rows yet, only the row for adding
                    // one.
                    Assert.Equal(0, grid.NewRowIndex);
                    Type(grid, 0, "PBPRFX", "01-01");
                    Type(grid, 0, "PBDESC", "Main");
                    // and a second one into that row below it (a click there once emptied the grid)
                    Type(grid, 1, "PBPRFX", "01-02");
                    Type(grid, 1, "PBDESC", "Second");
                    // the click on Next takes the focus from the grid
                    Button next = SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Next >");
                    // Focusing the button before the click moves the focus out of the cell still
                    // being edited, as a real click on it would.
                    next.Focus();
                    next.PerformClick();
                    Application.DoEvents();
                }
                // The count is still one, so the Next with two divisions showed no box and the
                // page was left.
                Assert.Single(messages);
                Assert.False(divisionsPage.Visible);
                // the ready-made chart of accounts, its customization, then the default accounts
                Next(window, 3);
                Control defaultsPage = Page(window, "DefaultAccountsWindow");
                // MASTER.GLM is already in the company folder by the time the default-accounts
                // page is reached, before Finish.
                Assert.True(File.Exists(Path.Combine(folder, "MASTER.GLM")));
                // each account chosen in its list (the AP and CM lists offer the base accounts)
                Choose(window, "RetainedEarningsComboBoxExt1", "01-01-3100");
                Choose(window, "BankTransferClearingAccountComboBoxExt1", "1000");
                Choose(window, "AccountsPayableComboBoxExt1", "2000");
                Choose(window, "RetainagePayableComboBoxExt1", "2100");
                Choose(window, "DiscountComboBoxExt1", "4900");
                SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Finish").PerformClick();
                Application.DoEvents();
            }

            // Finish's results are checked after the window is closed: the statement designs, the
            // default accounts stored in DataFolderConfiguration.xml under BTTRACT and GLAPPBL,
            // and the division's prefix group.
            Assert.True(File.Exists(Path.Combine(folder, "FSDesigns.xml")));
            string settings = File.ReadAllText(Path.Combine(folder, "DataFolderConfiguration.xml"));
            Assert.Contains("<Value Name=\"BTTRACT\">1000</Value>", settings);
            Assert.Contains("<Value Name=\"GLAPPBL\">2000</Value>", settings);
            Assert.Contains("01-01", File.ReadAllText(Path.Combine(folder, "FSPrefixGroups.xml")));
            using (DataBridge bridge = CompanyData.Open())
            {
                // The retained-earnings account is stored with its full prefix, while the
                // bank-transfer and AP accounts above were chosen as base accounts only.
                Assert.Equal("01-01-3100", Scan(bridge, "GLM_MASTER_FISCAL_CONTROLS", "REACCT").Rows[0][0]);
                // The fiscal year end is expected on the last day of the current year, both in the
                // fiscal controls and on the division record.
                Assert.Equal(new DateTime(DateTime.Now.Year, 12, 31), Scan(bridge, "GLM_MASTER_FISCAL_CONTROLS", "FYEND").Rows[0][0]);
                Assert.Equal(new DateTime(DateTime.Now.Year, 12, 31), Scan(bridge, "GLM_MASTER_ACCOUNT_PREFIX_AB", "PBFYEND").Rows[0][0]);
                // The descriptions are sorted so that the check does not depend on the order in
                // which Scan returns rows.
                Assert.Equal(new[] { "Main", "Second" }, Scan(bridge, "GLM_MASTER_ACCOUNT_PREFIX_AB", "PBDESC").Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(d => d));
                // the ready-made chart's 8 base accounts and the suspense account, each with each division
                Assert.Equal(9, Scan(bridge, "GLM_MASTER_BASE_ACCOUNT", "BSBASE").Rows.Count);
                // An account that carries the second division's prefix shows that accounts were
                // also made for the division added last.
                Assert.Contains("01-02-9999", Scan(bridge, "GLM_MASTER_ACCOUNT", "ACCOUNT").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
        }

        [Fact]
        public void DeletingTheSavedDivisionAndGoingOnAsksForADivision()
        {
            NewCompany();
            WorkingSet host = new WorkingSet();
            host.SetValue("AccountingConnection", CRESessionFactory.GetCRESession().CompanyDataFolderConnection);

            using (Form window = SetupWizards.CreateWindow("GLSETUP", host))
            {
                window.Show();
                Application.DoEvents();
                Next(window, 2);
                SecurityScreensTests.All(window).Single(c => c.Name == "AccountPrefixMaskedEditBox").Text = "01-01";
                Next(window, 2);
                Control divisionsPage = Page(window, "CompanyDivisionsWindow");
                SecurityScreensTests.All(window).Single(c => c.Name == "CompanyIdentifierMaskedEditBox").Text = "01";
                DataGridView grid = SecurityScreensTests.All(divisionsPage).OfType<GridDataBoundGrid>().Single();
                Type(grid, 0, "PBPRFX", "01-01");
                Type(grid, 0, "PBDESC", "Main");
                Button next = SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Next >");
                next.Focus();
                next.PerformClick();
                Application.DoEvents();
                Assert.False(divisionsPage.Visible);
                // back on the page, the saved division is deleted, then Next
                SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "< Back").PerformClick();
                Application.DoEvents();
                // The saved division is deleted straight in the page's data set, which is reached
                // by reflection through Data, in place of a user's delete in the grid.
                Data(divisionsPage, "GLData").Tables["GLDivisions"].Rows[0].Delete();
                Assert.True(SecurityScreensTests.All(window).Single(c => c.Name == "CompanyIdentifierMaskedEditBox").Enabled);
                List<string> messages = new List<string>();
                using (MessageReader(messages))
                {
                    // With its only division gone, Next must refuse with the same message as on a
                    // page never filled, and stay on the page.
                    Next(window, 1);
                }
                Assert.Contains("Enter at least one division.", Assert.Single(messages));
                Assert.True(divisionsPage.Visible);
            }
        }

        /// <summary>Makes the session's company one with GL only, accounts of company, division and base account (2-2-4), and
        /// no GL records yet; returns its folder.</summary>
        private static string NewCompany()
        {
            // The configuration lists GL as the company's only application.
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"), "<DataFolderConfiguration><Application Abbreviation=\"GL\" /></DataFolderConfiguration>");
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                foreach (string table in new[] { "GLM_MASTER_FISCAL_CONTROLS", "GLM_MASTER_ACCOUNT_PREFIX_A", "GLM_MASTER_ACCOUNT_PREFIX_AB", "GLM_MASTER_BASE_ACCOUNT", "GLM_MASTER_ACCOUNT" })
                {
                    // An empty filter deletes every row of each table, so the wizard meets a
                    // company with no GL records.
                    bridge.ExecuteNonQuery(table, "", null, null, QueryType.Delete, out count);
                }
                // Format code 1's sections are replaced, not added to: the old ones are deleted
                // and then three are inserted.
                bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", "FCODE = 1", null, null, QueryType.Delete, out count);
                for (short section = 1; section <= 3; section++)
                {
                    // Sections 1 and 2 get length 2 and section 3 gets length 4, so an account
                    // reads like 01-01-3100.
                    bridge.ExecuteNonQuery("CTL_TS_FORMAT_SECTION", "", null, new Hashtable { { "FCODE", (short)1 }, { "FSECT", section }, { "FLEN", (short)(section == 3 ? 4 : 2) } }, QueryType.Insert, out count);
                }
            }
            // The folder is set on the session only after the database is reset; callers read
            // their connection from the session after this returns.
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            return folder;
        }

        /// <summary>A started timer that reads the message box on top and closes it, as a user would, adding its texts to
        /// <paramref name="messages"/>.</summary>
        private static Timer MessageReader(List<string> messages)
        {
            // A Windows Forms timer ticks on the UI thread, so the reader only runs while the test
            // pumps messages or a modal box runs its own loop; each box is read within about 200
            // ms.
            Timer user = new Timer { Interval = 200 };
            user.Tick += delegate
            {
                // The last opened visible modal form whose type is named MessageBoxForm is taken;
                // the type is matched by name because it is not referenced here.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    // The box's texts are not public, so every non-empty private string field is
                    // read by reflection and the values are joined with "/"; callers look for
                    // their message inside the joined text.
                    messages.Add(string.Join("/", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).Where(t => !string.IsNullOrEmpty(t))));
                    // Closing the box ends its modal loop, so the click that opened it returns and
                    // the test goes on.
                    box.Close();
                }
            };
            user.Start();
            // The caller owns the timer and stops it by disposing it.
            return user;
        }

        private static void Next(Form window, int times)
        {
            for (int i = 0; i < times; i++)
            {
                SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Next >").PerformClick();
                Application.DoEvents();
            }
        }

        private static void Choose(Form window, string combo, string account)
        {
            ComboBox list = SecurityScreensTests.All(window).OfType<ComboBox>().Single(c => c.Name == combo);
            list.Focus();
            // The list gets the focus before the value is set, as with a user's choice; the
            // assertion fails when the account is not among the list's values, because
            // SelectedValue does not keep such a value.
            list.SelectedValue = account;
            Assert.Equal(account, list.SelectedValue);
            Application.DoEvents();
        }

        private static void Type(DataGridView grid, int row, string column, string text)
        {
            // The edit starts on the chosen cell and the text goes into its editing control
            // without ending the edit; it is committed when the current cell moves or the focus
            // leaves the grid.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Application.DoEvents();
        }

        private static Control Page(Form window, string name)
        {
            // Pages are found by their type name because the page types are not referenced here.
            return SecurityScreensTests.All(window).Single(c => c.GetType().Name == name);
        }

        private static DataSet Data(Control page, string name)
        {
            // WorkingSetReferenceAsObject is read by reflection on whatever page type is passed
            // in, and the named value in that working set is cast to a DataSet.
            return (DataSet)((WorkingSet)page.GetType().GetProperty("WorkingSetReferenceAsObject").GetValue(page, null)).GetValue(name);
        }

        private static DataTable Scan(DataBridge bridge, string table, string field)
        {
            // An empty filter and empty hashtables scan the whole table, and only the named field
            // comes back, as the single column.
            return bridge.ExecuteScan(table, "", new Hashtable(), new Hashtable(), new System.Collections.Specialized.StringCollection { field }, new Hashtable());
        }
    }
}
