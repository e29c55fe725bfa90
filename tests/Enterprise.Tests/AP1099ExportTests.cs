/*
 * Runs the year-end forms export the way the desktop starts it and checks the file it writes. Each
 * test calls NewCompany to point the session at a fresh company folder with one AP controls row.
 * It then puts in vendors, and for T5018 also payments and their checks, and calls Export. Export
 * drives the modal wizard from a Windows Forms timer while ShowDialog blocks the test thread. The
 * file is read from a form-type folder named after the payer ID. The two tests with unreadable
 * amounts go through ExportWithout, which deletes their vendor afterwards so that later exports
 * read only valid rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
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
            // The folder returned is where the export writes its output, under the forms folder of
            // the company.
            string folder = NewCompany();
            string paid = CompanyData.Key("V");
            string paidLittle = CompanyData.Key("V");
            // The first vendor is flagged for 1099 and paid 12500 in the year. That is above the
            // minimum of 600 that Export types, so it must be listed.
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paid, "VNAME", "Acme Concrete", "VTYPE", (short)1, "VFEDID", "93-1234567",
                "VFM1099", true, "V1099", (short)1, "VTY1099", 12500d);
            // This vendor is paid 450, which is under the 600 minimum, so it is expected to be
            // absent from the file.
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paidLittle, "VNAME", "Small Hauling", "VTYPE", (short)1, "VFM1099", true,
                "V1099", (short)1, "VTY1099", 450d);

            // Export returns the text of every other modal window that appeared, so an empty list
            // means nothing refused or failed.
            List<string> messages = Export(AatrixCountryCode.US, "93-5550001");

            // The export ends in the forms viewer (its stand-in), after the file is written.
            Assert.Empty(messages);
            // The folder name is the typed payer ID without its hyphen: 93-5550001 becomes
            // 935550001.
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Aatrix", "AP", "1099-NEC", "935550001", "AP.auf"));
            // The second line of the file is the period record, built from the fiscal year end
            // that NewCompany puts in the AP controls.
            Assert.Equal("DAT|01/01/2025|12/31/2025|2025|0|0", lines[1]);
            Assert.StartsWith("PYR|93-5550001|", lines[2]);
            // The recipient line is found by its federal ID, form flag and name, plus the vendor
            // key as its own pipe-delimited field. It has to come after the header lines.
            int recipient = Array.FindIndex(lines, l => l.StartsWith("RCP|93-1234567|1|Acme Concrete|") && l.Contains("|" + paid + "|"));
            Assert.True(recipient > 2);
            // The amount record directly follows its recipient line and holds the 1099 total as a
            // whole number.
            Assert.Equal("RNG|12500", lines[recipient + 1]);
            // The below-minimum vendor's key appears on no line of the file.
            Assert.DoesNotContain(lines, l => l.Contains("|" + paidLittle + "|"));
        }

        [Fact]
        public void TheT5018ExportWritesTheFileOfTheCanadianFormatVendorsPaidInThePeriod()
        {
            string folder = NewCompany();
            string paid = CompanyData.Key("V");
            string notCanadian = CompanyData.Key("V");
            // Only this vendor carries the Canadian format flag and an address, which the
            // recipient line is matched on below.
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paid, "VNAME", "Maple Drywall", "VTYPE", (short)1, "VCANFMT", true,
                "VADDR1", "5 King St", "VCITY", "Toronto", "VSTATE", "ON", "VZIP", "M5H 1A1");
            // This vendor has no format flag, so its payment must be left out even though it falls
            // in the period.
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", notCanadian, "VNAME", "Lake Paving", "VTYPE", (short)1);
            foreach (string vendor in new[] { paid, notCanadian })
            {
                // a check of the period paying the vendor 8,000 less a 100 discount
                double payment = new Random().Next(100000, 900000);
                ModuleAgentsTests.PutIn("APM_MASTER_DIST_PAYMENT", "PDVND", vendor, "PDPMTID", payment, "PDPTYPE", (short)2, "PDAMTPD", 8000d, "PDDSCT", 100d);
                // The check date falls inside the fiscal year set by NewCompany, so the payment
                // counts for the period.
                ModuleAgentsTests.PutIn("APM_MASTER_CHECK", "CPMTID", payment, "CDATE", new DateTime(2025, 6, 30));
            }

            // The record files hold no NULL: vendors that other tests put in through the insert procedure get their format flag.
            using (DataBridge bridge = CompanyData.Open())
            {
                foreach (DataRow vendor in bridge.ExecuteScan("APM_MASTER_VENDOR", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows)
                {
                    if (vendor["VCANFMT"] is DBNull)
                    {
                        int count;
                        // Only the flag is updated, by vendor key. The count of rows changed is
                        // not checked.
                        bridge.ExecuteNonQuery("APM_MASTER_VENDOR", "VENDOR = __param0", new Hashtable { { "__param0", vendor["VENDOR"] } },
                            new Hashtable { { "VCANFMT", false } }, QueryType.Update, out count);
                    }
                }
            }

            // A Canadian export with a nine-digit payer ID, which is used unchanged as the folder
            // name.
            List<string> messages = Export(AatrixCountryCode.Canada, "123456789");

            Assert.Empty(messages);
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Aatrix", "AP", "T5018_RECIPIENT_COPY", "123456789", "AP.auf"));
            Assert.Equal("DAT|01/01/2025|12/31/2025|2025|0|0", lines[1]);
            // The address fields are matched in file order, followed by the vendor key, so a
            // change in field layout breaks this match.
            int recipient = Array.FindIndex(lines, l => l.StartsWith("RCP|") && l.Contains("|5 King St||Toronto|ON|M5H 1A1||" + paid + "|"));
            Assert.True(recipient > 2);
            // The amount is paid less discount: 8000 − 100 = 7900.
            Assert.Equal("T50|7900", lines[recipient + 1]);
            Assert.DoesNotContain(lines, l => l.Contains("|" + notCanadian + "|"));
        }

        // A vendor list that could not be read is reported, not shown as a list without reportable vendors.
        [Fact]
        public void The1099ExportReportsAVendorWhose1099AmountCannotBeRead()
        {
            NewCompany();
            string unread = CompanyData.Key("V");
            // A null 1099 amount makes reading the vendor list fail. The export is expected to
            // show that error rather than an empty list.
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", unread, "VNAME", "Acme Concrete", "VTYPE", (short)1, "VFM1099", true,
                "V1099", (short)1, "VTY1099", DBNull.Value);
            // The vendor is deleted after the export even if it throws, so the null row does not
            // reach the other tests' exports.
            Assert.Contains(ExportWithout(unread, AatrixCountryCode.US, "93-5550001"), m => m.Contains("DBNull"));
        }

        [Fact]
        public void TheT5018ExportReportsAPaymentWhoseAmountCannotBeRead()
        {
            NewCompany();
            string unread = CompanyData.Key("V");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", unread, "VNAME", "Maple Drywall", "VTYPE", (short)1, "VCANFMT", true);
            double payment = new Random().Next(100000, 900000);
            // Here the null is in the paid amount of the payment, not on the vendor.
            ModuleAgentsTests.PutIn("APM_MASTER_DIST_PAYMENT", "PDVND", unread, "PDPMTID", payment, "PDPTYPE", (short)2, "PDAMTPD", DBNull.Value);
            ModuleAgentsTests.PutIn("APM_MASTER_CHECK", "CPMTID", payment, "CDATE", new DateTime(2025, 6, 30));
            Assert.Contains(ExportWithout(unread, AatrixCountryCode.Canada, "123456789"), m => m.Contains("DBNull"));
        }

        /// <summary>The messages of the export; the vendor is then taken out, so that the other exports read the rest.</summary>
        private static List<string> ExportWithout(string unread, AatrixCountryCode country, string federalId)
        {
            // Export's result is returned before the finally block runs; the delete still runs if
            // Export throws.
            try
            {
                return Export(country, federalId);
            }
            finally
            {
                using (DataBridge bridge = CompanyData.Open())
                {
                    int count;
                    // A delete by vendor key with an empty value set. Only the vendor is removed;
                    // its payment rows stay.
                    bridge.ExecuteNonQuery("APM_MASTER_VENDOR", "VENDOR = __param0", new Hashtable { { "__param0", unread } }, new Hashtable(),
                        QueryType.Delete, out count);
                }
            }
        }

        // On a machine whose locale writes a decimal comma, the amount keeps the point that the file's format reads.
        [Fact]
        public void TheT5018AmountIsWrittenWithADecimalPointOnACommaLocale()
        {
            string folder = NewCompany();
            string paid = CompanyData.Key("V");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", paid, "VNAME", "Maple Drywall", "VTYPE", (short)1, "VCANFMT", true);
            double payment = new Random().Next(100000, 900000);
            // 8000 − 99.5 = 7900.5, so the amount has a fraction that a comma locale would write
            // as 7900,5.
            ModuleAgentsTests.PutIn("APM_MASTER_DIST_PAYMENT", "PDVND", paid, "PDPMTID", payment, "PDPTYPE", (short)2, "PDAMTPD", 8000d, "PDDSCT", 99.5d);
            ModuleAgentsTests.PutIn("APM_MASTER_CHECK", "CPMTID", payment, "CDATE", new DateTime(2025, 6, 30));
            using (DataBridge bridge = CompanyData.Open())
            {
                foreach (DataRow vendor in bridge.ExecuteScan("APM_MASTER_VENDOR", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows)
                {
                    if (vendor["VCANFMT"] is DBNull)
                    {
                        int count;
                        bridge.ExecuteNonQuery("APM_MASTER_VENDOR", "VENDOR = __param0", new Hashtable { { "__param0", vendor["VENDOR"] } },
                            new Hashtable { { "VCANFMT", false } }, QueryType.Update, out count);
                    }
                }
            }

            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // fr-CA formats numbers with a decimal comma, so it tests whether the export writes
            // amounts with the invariant culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");
            List<string> messages;
            try
            {
                messages = Export(AatrixCountryCode.Canada, "123456789");
            }
            finally
            {
                // The culture is restored in the finally block, so a failed export cannot leave
                // the thread formatting with commas for later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Empty(messages);
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Aatrix", "AP", "T5018_RECIPIENT_COPY", "123456789", "AP.auf"));
            int recipient = Array.FindIndex(lines, l => l.StartsWith("RCP|") && l.Contains("|" + paid + "|"));
            Assert.True(recipient > 2);
            // The fraction must be written with a point: 7900.5.
            Assert.Equal("T50|7900.5", lines[recipient + 1]);
        }

        /// <summary>A company folder of the session with AP installed, its fiscal year ending 12/31/2025.</summary>
        private static string NewCompany()
        {
            // Each call makes a new temp folder, so output files from earlier tests are not read.
            string folder = Suite.TempFolder();
            // An empty AP master file and a configuration naming AP make the folder a company with
            // AP.
            File.WriteAllText(Path.Combine(folder, "MASTER.APM"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /></DataFolderConfiguration>");
            // The session's company folder is changed for the whole process, which is why the
            // class runs alone.
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // All AP controls rows are deleted, so the one put in below is the only year-end
                // setting read.
                bridge.ExecuteNonQuery("APM_MASTER_AP_CONTROLS", string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
                // A company information row is added only when none exists yet.
                if (bridge.ExecuteScan("CTL_TS_COMPANY_INFORMATION", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows.Count == 0)
                {
                    ModuleAgentsTests.PutIn("CTL_TS_COMPANY_INFORMATION", "CMPNAME", "Harbor Builders");
                }
            }
            ModuleAgentsTests.PutIn("APM_MASTER_AP_CONTROLS", "GYREND", new DateTime(2025, 12, 31));
            return folder;
        }

        /// <summary>
        /// The export of the country's forms as a user runs it: the payer's federal ID and a minimum of 600 typed,
        /// List Vendors, then Generate...; returns the messages shown.
        /// </summary>
        private static List<string> Export(AatrixCountryCode country, string federalId)
        {
            List<string> messages = new List<string>();
            bool generated = false;
            // A Windows Forms timer ticks on the UI thread. Its ticks run while ShowDialog below
            // pumps messages, so the test thread can drive the dialogs it has opened.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The last visible modal form in OpenForms is taken as the window on top.
                Form form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // The generated flag fills the wizard and queues its buttons only once. On later
                // ticks the wizard is treated like any other window.
                if (form is Aatrix1099Form && !generated)
                {
                    generated = true;
                    List<TextBox> boxes = SecurityScreensTests.All(form).OfType<TextBox>().ToList();
                    // The payer ID box is told apart from the minimum box only by text alignment:
                    // left for the ID, right for the minimum.
                    boxes.First(t => t.TextAlign == HorizontalAlignment.Left).Text = federalId;
                    boxes.First(t => t.TextAlign == HorizontalAlignment.Right).Text = "600";
                    // clicked after this tick: a refusal's message box is then closed by a later one
                    form.BeginInvoke(new Action(APScreensTests.Button(form, "List Vendors").PerformClick));
                    form.BeginInvoke(new Action(APScreensTests.Button(form, "Generate...").PerformClick));
                }
                else if (form != null)
                {
                    // a message, or the wizard still open once a message refused its Generate
                    if (!(form is Aatrix1099Form))
                    {
                        // Any modal window other than the wizard is taken as a message box, and
                        // its text is recorded.
                        messages.Add(APScreensTests.MessageText(form));
                    }
                    // Closing a message lets the export go on. Closing the wizard ends ShowDialog,
                    // which returns control to the test.
                    form.Close();
                }
            };
            timer.Start();
            // The viewer variable points to the forms viewer exe in the test bin folder; the
            // export opens it after writing the file.
            Environment.SetEnvironmentVariable("SAGE_AATRIX_VIEWER", Suite.Bin("AatrixFormsViewer.exe"));
            try
            {
                new APAatrixUtility().ShowDialog(country);
            }
            finally
            {
                // The timer is disposed and the variable cleared even if ShowDialog throws, so
                // neither leaks into later tests.
                timer.Dispose();
                Environment.SetEnvironmentVariable("SAGE_AATRIX_VIEWER", null);
            }
            return messages;
        }
    }
}
