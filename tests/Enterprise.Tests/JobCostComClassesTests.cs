/*
 * Drives the job-cost dialogs the way a hosting desktop would. Each test seeds company rows or
 * report files and queues the user's clicks with WhenShown. It then opens the dialog through its
 * interface call and checks what was stored or returned. The queued clicks run on the dialog's own
 * modal loop once it is shown, and AnswerMessage reads and closes any message box that a click
 * raises, so no step blocks. Tests in the CompanyData collection do not run in parallel with each
 * other, because they share the session's company folder.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.JobCost;
using Sage.Windows.Forms.CRE.JobCost.CommitmentCompliance;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 063's COM classes as the desktop drives them (ComHost plays it): the pre-lien notices received for a
    /// commitment, and the report settings dialog of the factory. The user's part is played on the open dialog.
    /// </summary>
    [Collection("CompanyData")]
    public class JobCostComClassesTests
    {
        [Fact]
        public void AReceivedPreLienNoticeIsRecordedForTheCommitmentsJob()
        {
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "MASTER.JCM"), string.Empty);
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            string vendor = CompanyData.Key("V"), job = CompanyData.Key("J"), commitment = CompanyData.Key("C");
            // Seeds a job, a commitment for the vendor, and an item that ties the commitment to
            // the job. The form is launched with only the vendor and the commitment, so the JOB
            // asserted on the notice can only come from this item row.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", job, "JSTATUS", (short)1);
            ModuleAgentsTests.PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", commitment, "VENDOR", vendor, "REVISEDAMOUNT", 10000.0);
            ModuleAgentsTests.PutIn("JCM_MASTER_COMMITMENT_ITEM", "COMMITMENT", commitment, "JOB", job);

            ReceivePreLienForm form = new ReceivePreLienForm();
            string refusal = null;
            WhenShown(form, delegate
            {
                // the amount left empty: refused with the form's message, nothing recorded
                using (AnswerMessage(text => refusal = text))
                {
                    // PerformClick returns only after the refusal box is closed: the timer ticks
                    // inside that box's modal loop, hands over its text and closes it. Leaving the
                    // using stops the timer before the valid click, so a later box would not be
                    // answered.
                    Find<Button>(form, "buttonGenerate").PerformClick();
                }
                Find<Control>(form, "numericTextBoxAmount").Text = "1500";
                Find<Button>(form, "buttonGenerate").PerformClick();
                // Closing the dialog ends its modal loop, which lets the launch call below return.
                Find<Button>(form, "close_button").PerformClick();
            });
            // The launch call blocks while the dialog is up, and the queued delegate does all of
            // the user's work meanwhile.
            using (form)
            {
                ((IReceivePreLienForm)form).LaunchReceivePreLienForCommitment(0, vendor, commitment);
            }

            Assert.Equal("Amount must not be zero.", refusal);
            using (DataBridge bridge = CompanyData.Open())
            {
                // Single also shows that the refused click recorded nothing: the commitment has
                // exactly one notice, the one for 1500.
                DataRow notice = bridge.ExecuteScan("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "COMMITMENT = __paramC", new Hashtable { { "__paramC", commitment } },
                    new Hashtable(), null, null).Rows.Cast<DataRow>().Single();
                Assert.Equal(job, notice["JOB"]);
                Assert.Equal(vendor, notice["PRIMARYVENDOR"]);
                Assert.Equal(1500.0, Convert.ToDouble(notice["LIENWAIVERAMOUNT"]));
                Assert.True((bool)notice["RECEIVED"]);
            }
        }

        /// <summary>
        /// The stored path is folder/JobCost.rpt and the user types only "JobCostWide". That name
        /// is placed in the stored file's folder and given ".rpt", which gives
        /// folder/JobCostWide.rpt, a file that exists.
        /// </summary>
        [Fact]
        public void AReportNamedInTheSettingsDialogIsTakenFromTheFolderOfTheOneBefore()
        {
            string folder = Suite.TempFolder();
            File.WriteAllText(Path.Combine(folder, "JobCost.rpt"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "JobCostWide.rpt"), string.Empty);
            IJobCostReportSettingsForm settings = new JobCostReportSettingsFormFactory().CreateForm();
            settings.NumberReports = 1;
            settings.SetReportLabelText(0, "Job cost report");
            settings.SetFullReportFilename(0, Path.Combine(folder, "JobCost.rpt"));
            Form form = (Form)settings;
            WhenShown(form, delegate
            {
                Find<TextBox>(form, "textboxReportFilename1").Text = "JobCostWide";
                Find<Button>(form, "buttonOK").PerformClick();
            });

            using (form)
            {
                // Show returns true because the queued delegate accepted the dialog with OK.
                Assert.True(settings.Show());
                Assert.True(settings.GetReportFilenameChanged(0));
                Assert.Equal(Path.Combine(folder, "JobCostWide.rpt"), settings.GetFullReportFilename(0));
                Assert.True(settings.GetIsCrystalReport(0));
            }
        }

        /// <summary>
        /// With no full filename set on the row, "CostCode" only gains ".rpt" and stays relative,
        /// with no folder joined to it.
        /// </summary>
        [Fact]
        public void AReportNamedInARowThatHadNoneIsTakenAsNamed()
        {
            string folder = Suite.TempFolder(), current = Environment.CurrentDirectory;
            File.WriteAllText(Path.Combine(folder, "CostCode.rpt"), string.Empty);
            IJobCostReportSettingsForm settings = new JobCostReportSettingsFormFactory().CreateForm();
            settings.NumberReports = 1;
            Form form = (Form)settings;
            WhenShown(form, delegate
            {
                Find<TextBox>(form, "textboxReportFilename1").Text = "CostCode";
                Find<Button>(form, "buttonOK").PerformClick();
            });

            // with no path stored before, the bare name is looked for in the current folder
            Environment.CurrentDirectory = folder;
            try
            {
                using (form)
                {
                    Assert.True(settings.Show());
                    Assert.Equal("CostCode.rpt", settings.GetFullReportFilename(0));
                }
            }
            finally
            {
                // The current folder is process-wide, so it is put back even if an assertion
                // fails.
                Environment.CurrentDirectory = current;
            }
        }

        /// <summary>Plays the user's part once the modal dialog is shown.</summary>
        private static void WhenShown(Form form, MethodInvoker user)
        {
            // BeginInvoke posts the user's part to the dialog's message queue, so it runs after
            // the Shown handlers return and inside the running modal loop.
            form.Shown += delegate { form.BeginInvoke(user); };
        }

        /// <summary>Hands on the text of the next message box, answered as the user would (its default button), until the timer returned is disposed.</summary>
        internal static Timer AnswerMessage(Action<string> answered)
        {
            // The timer polls every 50 ms on the UI thread, which keeps ticking inside any modal
            // loop that a click starts.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The box is matched by its type name and by being visible, because its type is
                // not referenced directly.
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (message != null)
                {
                    // The timer is stopped first, so the callback runs once for a single box.
                    timer.Stop();
                    // Mono's message box keeps its text in this field
                    answered((string)message.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message));
                    message.Close();
                }
            };
            timer.Start();
            // The timer keeps polling until the caller disposes it, as the using in the first test
            // does.
            return timer;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested containers too, and Single throws when the name is missing
            // or appears more than once.
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
