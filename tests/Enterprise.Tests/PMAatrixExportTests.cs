using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.MINOVIO.AatrixIntegration;
using Sage.Windows.Forms.CRE.PropertyManagement;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 066's 1099-INT export of the leases' deposit interest as the desktop starts it through COM (PMAatrixUtility),
    /// on a company folder of the session whose properties and leases are in the test database.
    /// </summary>
    // Apart from the other tests: its modal wizard is driven from a timer of the process, and it sets the session's company folder.
    [Collection("RunsAlone")]
    public class PMAatrixExportTests
    {
        [Fact]
        public void TheExportWritesTheInterestOfTheLeasesOfThePropertyChosen()
        {
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"PM\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            using (DataBridge bridge = CompanyData.Open())
            {
                // the GL's one fiscal controls record, its flags filled as the record files hold them (another test's may lack them)
                DataTable controls = bridge.ExecuteScan("GLM_MASTER_FISCAL_CONTROLS", string.Empty, new Hashtable(), new Hashtable(), null, null);
                if (controls.Rows.Count == 0)
                {
                    ModuleAgentsTests.PutIn("GLM_MASTER_FISCAL_CONTROLS", "FEDID", "12-3456789");
                }
                else if (controls.Rows[0]["FORENT"] is DBNull)
                {
                    int count;
                    bridge.ExecuteNonQuery("GLM_MASTER_FISCAL_CONTROLS", string.Empty, new Hashtable(), new Hashtable { { "FORENT", false } }, QueryType.Update, out count);
                }
            }
            string property = CompanyData.Key("P");
            string lease = CompanyData.Key("L");
            string leaseWithoutInterest = CompanyData.Key("L");
            ModuleAgentsTests.PutIn("PMP_PROPERTY_PROPERTY", "PROP", property, "PNAME", "Harbor Lofts", "PPEREND", new DateTime(2025, 12, 31));
            ModuleAgentsTests.PutIn("PML_LEASE_LEASE", "LEASE", lease, "LREV", (ushort)1, "LPROP", property, "LINTT", "Jane Tenant", "LLRCMB", lease + "/1");
            ModuleAgentsTests.PutIn("PML_LEASE_LEASE_DEPOSIT", "LDLEASE", lease, "LDREV", (ushort)1, "LDINTPD", 25.5d);
            ModuleAgentsTests.PutIn("PML_LEASE_LEASE", "LEASE", leaseWithoutInterest, "LREV", (ushort)1, "LPROP", property, "LINTT", "Joe Tenant",
                "LLRCMB", leaseWithoutInterest + "/1");
            List<string> messages = new List<string>();

            int step = 0;
            Exception failure = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && f.Modal);
                try
                {
                    if (form is Aatrix1099Form && step < 3)
                    {
                        if (step == 0)
                        {
                            // the property chosen in the list (filled once the wizard has loaded), its year, the payer's federal ID
                            GridDataBoundGrid properties = SecurityScreensTests.All(form).OfType<GridDataBoundGrid>().Single();
                            int row = Enumerable.Range(1, properties.Model.RowCount).FirstOrDefault(r => property == properties[r, 1].CellValue.ToString());
                            if (row == 0)
                            {
                                return;
                            }
                            properties.Selections.Add(GridRangeInfo.Row(row));
                            SecurityScreensTests.All(form).OfType<ComboBox>().Single(c => c.Name == "IDC_AATRIX_YEAR").SelectedItem = "2025";
                            SecurityScreensTests.All(form).Single(c => c.Name == "IDC_AATRIX_FEIN").Text = "12-3456789";
                        }
                        step++;
                        // the property page, the leases, then Generate...
                        form.BeginInvoke(new Action(SecurityScreensTests.All(form).OfType<Button>().Single(b => b.Name == "nextButton").PerformClick));
                    }
                    else if (form != null)
                    {
                        if (!(form is Aatrix1099Form))
                        {
                            messages.Add(APScreensTests.MessageText(form));
                        }
                        form.Close();
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                new PMAatrixUtility().ShowDialog(AatrixCountryCode.Property);
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Null(failure);
            // The forms viewer is not here: the export ends with the code's own message, after the file is written.
            Assert.Equal("The forms viewer could not be started.", Assert.Single(messages));
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Aatrix", "PM", "1099-INT", "123456789", "PM.auf"));
            Assert.StartsWith("PYR|12-3456789|", lines[2]);
            int recipient = Array.FindIndex(lines, l => l.StartsWith("RCP|||Jane Tenant|") && l.Contains("|" + lease + "/1|"));
            Assert.True(recipient > 2);
            Assert.Equal("RIG|25.5", lines[recipient + 1]);
            Assert.DoesNotContain(lines, l => l.Contains("Joe Tenant"));
        }
    }
}
