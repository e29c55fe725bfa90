using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.MINOVIO.AatrixIntegration;
using Sage.Windows.Forms.CRE.AccountsPayable;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 060's year-end forms export as the desktop starts it through COM (APAatrixUtility), on a company folder of
    /// the session whose vendors and AP controls are in the test database.
    /// </summary>
    // Apart from the other tests: it acts on the modal windows open in the process and sets the session's company folder.
    [Collection("RunsAlone")]
    public class AP1099ExportTests
    {
        [Fact]
        public void The1099ExportWritesTheFileOfTheVendorsPaidAtLeastTheMinimum()
        {
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "MASTER.APM"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                bridge.ExecuteNonQuery("APM_MASTER_AP_CONTROLS", string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
                if (bridge.ExecuteScan("CTL_TS_COMPANY_INFORMATION", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows.Count == 0)
                {
                    ModuleAgentsTests.PutIn("CTL_TS_COMPANY_INFORMATION", "CMPNAME", "Harbor Builders");
                }
            }
            ModuleAgentsTests.PutIn("APM_MASTER_AP_CONTROLS", "GYREND", new DateTime(2025, 12, 31));
            string paid = CompanyData.Key("V");
            string paidLittle = CompanyData.Key("V");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paid, "VNAME", "Acme Concrete", "VTYPE", (short)1, "VFEDID", "93-1234567",
                "VFM1099", true, "V1099", (short)1, "VTY1099", 12500d);
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paidLittle, "VNAME", "Small Hauling", "VTYPE", (short)1, "VFM1099", true,
                "V1099", (short)1, "VTY1099", 450d);
            List<string> messages = new List<string>();

            bool generated = false;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form is Aatrix1099Form && !generated)
                {
                    generated = true;
                    List<TextBox> boxes = APScreensTests.Controls(form).OfType<TextBox>().ToList();
                    boxes.First(t => t.TextAlign == HorizontalAlignment.Left).Text = "93-5550001";
                    boxes.First(t => t.TextAlign == HorizontalAlignment.Right).Text = "600";
                    APScreensTests.Button(form, "List Vendors").PerformClick();
                    // clicked after this tick: a refusal's message box is then closed by a later one
                    form.BeginInvoke(new Action(APScreensTests.Button(form, "Generate...").PerformClick));
                }
                else if (form != null)
                {
                    // a message, or the wizard still open once a message refused its Generate
                    if (!(form is Aatrix1099Form))
                    {
                        messages.Add(APScreensTests.MessageText(form));
                    }
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                new APAatrixUtility().ShowDialog(AatrixCountryCode.US);
            }
            finally
            {
                timer.Dispose();
            }

            // The forms viewer is not here: the export ends with the code's own message, after the file is written.
            Assert.Equal("The forms viewer could not be started.", Assert.Single(messages));
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Aatrix", "AP", "1099-NEC", "935550001", "AP.auf"));
            Assert.Equal("DAT|01/01/2025|12/31/2025|2025|0|0", lines[1]);
            Assert.StartsWith("PYR|93-5550001|", lines[2]);
            int recipient = Array.FindIndex(lines, l => l.StartsWith("RCP|93-1234567|1|Acme Concrete|") && l.Contains("|" + paid + "|"));
            Assert.True(recipient > 2);
            Assert.Equal("RNG|12500", lines[recipient + 1]);
            Assert.DoesNotContain(lines, l => l.Contains("|" + paidLittle + "|"));
        }
    }
}
