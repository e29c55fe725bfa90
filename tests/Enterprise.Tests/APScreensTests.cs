/*
 * Drives the AP screens as a user would and checks what they save in the test database. Each test
 * gets a new instance, so the constructor runs first every time: it builds a temp company folder,
 * makes it the process-wide session's company, and puts in a vendor. The tests open a window, find
 * its controls with SecurityScreensTests.All and Button, and use WhenShown to act on modal dialogs
 * from inside the call that shows them. PutIn writes records and Value reads one field back, each
 * through its own DataBridge. The credit card tests need ShowCreditCardSetup to run first, because
 * it sets the last card ID before the window opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sage.Business.CRE.AccountsPayable;
using Sage.Business.Security;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.AccountsPayable.SessionManager;
using Xunit;
using TaskID = Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID;

namespace Enterprise.Tests
{
    /// <summary>
    /// 060's AP screens as the desktop opens them through their COM classes, on a company folder of the
    /// session (AP, JC and CM master files, AP and JC installed) whose records are in the test database.
    /// </summary>
    // Apart from the other tests: it signs a user in on the process-wide session while they check theirs.
    [Collection("RunsAlone")]
    public partial class APScreensTests
    {
        /// <summary>
        /// Activity that the lien-waiver test creates with SecuritySetup and grants to the clerk's
        /// role, next to the compliance role.
        /// </summary>
        private const string EditLienWaivers = "AP > Allow Subcontractor Compliance Edit Lien Waivers";

        /// <summary>
        /// Instance fields, so each test gets its own folder and keys and shares none with the
        /// other tests of this class.
        /// </summary>
        private readonly string Folder = Suite.TempFolder();
        private readonly string Vendor = CompanyData.Key("V");
        private readonly string Job = CompanyData.Key("J");
        private readonly string Commitment = CompanyData.Key("C");
        /// <summary>
        /// A random whole number from 100000 to 899999, used as the record ID of the misc item,
        /// lien waiver or card that a test puts in.
        /// </summary>
        private readonly double Id = new Random().Next(100000, 900000);

        public APScreensTests()
        {
            // The test store's security (policy, administrators) is made before this company's folder is the session's.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SecurityServicesStore).TypeHandle);
            // Only the AP, JC and CM master files are written, each empty; every record the tests
            // use goes in through PutIn.
            foreach (string file in new[] { "MASTER.APM", "MASTER.JCM", "MASTER.CMM" })
            {
                File.WriteAllText(Path.Combine(Folder, file), string.Empty);
            }
            // Lists AP and JC as the applications installed in this company folder.
            File.WriteAllText(Path.Combine(Folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"AP\" /><Application Abbreviation=\"JC\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = Folder;
            // Vendor type 1; most of the tests below key their records on this vendor.
            PutIn("APM_MASTER_VENDOR", "VENDOR", Vendor, "VNAME", "Late Concrete", "VTYPE", (short)1);
        }

        [Fact]
        public void VendorMiscWindowListsTheVendorsItemsAndSavesTheOneReceived()
        {
            // A required Bond item that is not yet received; the test receives it through the
            // window.
            PutIn("APM_MASTER_VENDOR_MISC", "VMVENDOR", Vendor, "VMID", Id, "VMCOMPLIANCETYPE", "Bond", "VMREQUIRED", true);

            using (VendorMiscComplianceForm window = new VendorMiscComplianceForm())
            {
                Assert.True(window.InitializeData((short)TaskID.APID_PRINT_CHECKS, 1, Vendor));
                window.Show();
                Application.DoEvents();
                // Single also proves the window holds exactly one vendor-misc grid.
                VendorMiscDataGridView grid = SecurityScreensTests.All(window).OfType<VendorMiscDataGridView>().Single();
                // The grid's blank new row is left out, so exactly one real row must be listed.
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                Assert.Equal("Bond", row.Cells["ComplianceType"].Value);
                row.Selected = true;
                Button(window, "Receive Selected").PerformClick();
                Application.DoEvents();
                // The button's text changing to Unreceive Selected shows that the window now
                // treats the selected row as received.
                Assert.Equal("Unreceive Selected", Button(window, "Unreceive Selected").Text.Replace("&", ""));
                window.Close();
            }

            // Value asserts a single match, which holds because this instance's vendor has only
            // the one misc record.
            Assert.Equal(true, Value("APM_MASTER_VENDOR_MISC", "VMRECEIVED", "VMVENDOR", Vendor));
            Assert.Equal(DateTime.Today, Value("APM_MASTER_VENDOR_MISC", "VMDATERECEIVED", "VMVENDOR", Vendor));
        }

        [Fact]
        public void SubcontractorComplianceListsTheVendorsLienWaiversOnTheJobAndSavesOneReceived()
        {
            // The commitment detail ties the commitment to the vendor and the item ties it to the
            // job; these two links bring the waiver into the window's list for this job and
            // vendor.
            PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Tower", "JSTATUS", (short)1);
            PutIn("JCM_MASTER_COMMITMENT_DETAIL", "COMMITMENT", Commitment, "VENDOR", Vendor);
            PutIn("JCM_MASTER_COMMITMENT_ITEM", "COMMITMENT", Commitment, "JOB", Job);
            PutIn("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "LIENWAIVERID", Id, "PRIMARYVENDOR", Vendor, "VENDORLEVEL", (short)1, "JOB", Job,
                "COMMITMENT", Commitment, "INVOICE", "I-1", "LIENWAIVERTYPE", (short)1, "LIENWAIVERAMOUNT", 500d);
            // Where security is on, receiving waivers takes a user allowed to edit them.
            string clerk = CompanyData.Key("clerk");
            // The activity has to exist before NewRole can grant it.
            new SecuritySetup().CreateActivity(EditLienWaivers);
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Compliance " + clerk, EditLienWaivers, SecurityServicesStore.Compliance);
            SecurityServicesStore.NewUser(clerk, "Cl3rk!pass", false, "Compliance " + clerk);
            bool signedIn;
            SecurityServicesStore.SignIn(clerk, "Cl3rk!pass", out signedIn);
            Assert.True(signedIn);

            ComplianceMgmtData data;
            using (ComplianceMgmtModalForm window = new ComplianceMgmtModalForm())
            {
                Assert.True(window.InitializeData((short)TaskID.APID_PRINT_CHECKS, 1, 2, 3, Job, Vendor, new SubComplianceFormMgr()));
                // Taken before the window is shown so that the repositories can still be reached
                // after the window is disposed.
                data = SecurityScreensTests.All(window).OfType<ComplianceMgmtUserControl>().Single().ComplianceData;
                window.Show();
                Application.DoEvents();
                DataGridView lienWaivers = SecurityScreensTests.All(window).OfType<DataGridView>().First(g => g.Columns.Contains("Invoice") && g.Visible);
                DataGridViewRow row = Assert.Single(lienWaivers.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                Assert.Equal(Commitment, row.Cells["Commitment"].Value);
                Assert.Equal("I-1", row.Cells["Invoice"].Value);
                row.Selected = true;
                // Searching from the grid's parent limits Button's first-visible match to the
                // buttons beside the lien waiver grid.
                Button(lienWaivers.Parent, "Receive Selected").PerformClick();
                Application.DoEvents();
                window.Close();
            }

            // The RECEIVED flag saved for the vendor's only waiver.
            Assert.Equal(true, Value("JCM_MASTER_LIEN_WAIVER_COMPLIANCE", "RECEIVED", "PRIMARYVENDOR", Vendor));
            // The window's repositories end their sessions with it.
            Assert.Throws<InvalidOperationException>(() => data.APMRepository.GetVendorComboItems());
        }

        [Fact]
        public void SubcontractorComplianceEndsTheVendorLocksSessionWhenTheLockIsSetAgain()
        {
            // This overload gets no job or vendor; the vendor comes only through the lock call
            // below.
            using (ComplianceMgmtModalForm window = new ComplianceMgmtModalForm())
            {
                Assert.True(window.InitializeData((short)TaskID.APID_PRINT_CHECKS, 1, 2, 3, new SubComplianceFormMgr()));
                Assert.True(window.SetVendorLockInformation(Vendor, 7));
                // Reflection reads the private connection of the lock repository that the window
                // holds after the first call.
                IDbConnection first = (IDbConnection)typeof(Sage.CRE300.AccountingCore.Repository).GetField("_connection",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(SecurityScreensTests.Field<object>(window, "_apmRepositoryVendorLock"));
                // Setting the lock a second time must end the first repository's session; the
                // assertion below sees that through the first connection's state.
                Assert.True(window.SetVendorLockInformation(Vendor, 7));

                Assert.Equal(ConnectionState.Closed, first.State);
            }
        }

        [Fact]
        public void CreditCardSetupSavesTheCardAddedAndRefusesToLeaveItWithoutDescription()
        {
            string issuer = CompanyData.Key("V");
            string card = CompanyData.Key("4111");
            List<string> refusals = new List<string>();

            using (CreditCardSetup window = new CreditCardSetup())
            {
                double lastId;
                // lastId is the last card ID before the add, so the card added here should get
                // lastId + 1.
                ToolStripItem addNew = ShowCreditCardSetup(window, issuer, out lastId);
                AddCard(addNew, issuer, card);
                Assert.Equal(issuer, Value("APM_MASTER_CREDIT_CARD", "CCVNDR", "CCCARD", card));
                // The new card's ID is the last ID plus one; for example, a last ID of 730 gives
                // 731.
                Assert.Equal(lastId + 1, Value("APM_MASTER_CREDIT_CARD", "CCID", "CCCARD", card));

                // Closing while the new card has no description brings up a refusal message, which
                // is recorded and closed; the window must stay open.
                WhenShown<Form>(message =>
                {
                    refusals.Add(MessageText(message));
                    message.Close();
                }, () => window.Close());
                Assert.True(window.Visible);
                TextBox name = SecurityScreensTests.All(window).OfType<TextBox>().Single(t => t.Name == "nameTextBox");
                // Makes the name box the active control when Add New is pressed, as it would be
                // after typing.
                window.ActiveControl = name;
                // Typed (as typing, it sets Modified), then Add New, a tool strip button that takes no focus: the
                // description is saved before the next card.
                name.Text = "Corporate card";
                name.Modified = true;
                // The Add dialog that appears for the next card is closed without adding anything;
                // any other window counts as a refusal, so the single refusal checked below must
                // be the first one.
                WhenShown<Form>(next =>
                {
                    if (!(next is AddNewCreditCard)) refusals.Add(MessageText(next));
                    next.Close();
                }, () => addNew.PerformClick());
                Assert.Equal("Corporate card", Value("APM_MASTER_CREDIT_CARD", "CCNAME", "CCCARD", card));
                window.Close();
            }

            // Exactly one refusal, the one seen on closing; the description is saved by then.
            Assert.Contains("Please enter a credit card description.", Assert.Single(refusals));
            Assert.Equal("Corporate card", Value("APM_MASTER_CREDIT_CARD", "CCNAME", "CCCARD", card));
        }

        [Fact]
        public void CreditCardSetupRefusesToAddTheNextCardWhileTheOneAddedHasNoDescription()
        {
            string issuer = CompanyData.Key("V");
            string card = CompanyData.Key("4111");
            List<string> shown = new List<string>();

            using (CreditCardSetup window = new CreditCardSetup())
            {
                double lastId;
                ToolStripItem addNew = ShowCreditCardSetup(window, issuer, out lastId);
                // The first card is given a different number; naming it and then adding the second
                // card must save Fuel card on the first.
                AddCard(addNew, issuer, CompanyData.Key("4111"));
                TextBox name = SecurityScreensTests.All(window).OfType<TextBox>().Single(t => t.Name == "nameTextBox");
                window.ActiveControl = name;
                name.Text = "Fuel card";
                name.Modified = true;
                AddCard(addNew, issuer, card);
                // Nothing typed: the name box holds what the window put into it after adding the card.
                WhenShown<Form>(next =>
                {
                    // A refusal message is recorded as its text; the Add dialog is recorded under
                    // a label, so the assertion below fails if the dialog opens.
                    shown.Add(next is AddNewCreditCard ? "the next card's Add dialog" : MessageText(next));
                    next.Close();
                }, () => addNew.PerformClick());
                Assert.Contains("Please enter a credit card description.", Assert.Single(shown));
                // The second card's description stays the empty string that PutIn-style inserts
                // and the window left in it.
                Assert.Equal("", Value("APM_MASTER_CREDIT_CARD", "CCNAME", "CCCARD", card));
            }
        }

        [Fact]
        public void CreditCardSetupNextOnTheLastCardOnlySaysItIsAtTheEnd()
        {
            // The issuer sorts after the other tests' issuers, so its card is the last one.
            string issuer = CompanyData.Key("Z");
            string card = CompanyData.Key("4111");
            DateTime today = DateTime.Today;
            // The dates are named here because PutIn leaves DateTime fields out otherwise.
            PutIn("APM_MASTER_CREDIT_CARD", "CCID", Id, "CCCARD", card, "CCVNDR", issuer, "CCNAME", "Fuel card",
                "CCISSD", today, "CCDSTMP", today, "CCTSTMP", today);
            List<string> shown = new List<string>();

            using (CreditCardSetup window = new CreditCardSetup())
            {
                double lastId;
                // The Add New button's owner is the navigator tool strip that also holds the move
                // buttons.
                ToolStrip navigator = ShowCreditCardSetup(window, issuer, out lastId).Owner;
                // Moves to the last card, which is this test's card because of the issuer key
                // chosen above.
                navigator.Items["MoveToLastToolStripButton"].PerformClick();
                Application.DoEvents();
                TextBox name = SecurityScreensTests.All(window).OfType<TextBox>().Single(t => t.Name == "nameTextBox");
                Assert.Equal("Fuel card", name.Text);
                window.ActiveControl = name;
                name.Text = "Diesel card";
                name.Modified = true;
                // Next on the last card with an edited name must show only a message; it must
                // neither save the edit nor move.
                WhenShown<Form>(message =>
                {
                    shown.Add(MessageText(message));
                    message.Close();
                }, () => navigator.Items["MoveNextToolStripButton"].PerformClick());
                // Neither saved nor moved: the card is left as the previous button leaves the first one.
                Assert.Equal("Fuel card", Value("APM_MASTER_CREDIT_CARD", "CCNAME", "CCCARD", card));
                Assert.Equal("Diesel card", name.Text);
            }

            Assert.Equal("At end", Assert.Single(shown));
        }

        [Fact]
        public void MessagesSummaryShowsTheEnginesMessagesAndReturnsTheButtonPressed()
        {
            // Four messages: one insurance, two lien waivers and one misc item; the summary counts
            // them by type, so the lien waiver line reads 2.
            ComplianceMessages messages = new ComplianceMessages();
            messages.SetMessageContext(Vendor, Commitment, Job);
            messages.AddMessage(ComplianceMessageType.InsuranceExpired, "General liability insurance expired.");
            messages.AddMessage(ComplianceMessageType.LienWaiverMissing, "Missing job lien waiver: 1");
            messages.AddMessage(ComplianceMessageType.LienWaiverMissing, "Missing job lien waiver: 2");
            messages.AddMessage(ComplianceMessageType.VendorMiscMissing, "Performance bond not received.");
            string shown = null;
            bool unwrapped = false;

            short result = -1;
            WhenShown<Form>(form =>
            {
                shown = string.Join("\n", SecurityScreensTests.All(form).OfType<Label>().Select(l => l.Text));
                Label summary = SecurityScreensTests.All(form).OfType<Label>().Single(l => l.Text.Contains("lien waivers"));
                // The label is unwrapped if it is at least as wide as that line's measured width
                // in the label's own font.
                unwrapped = summary.Width >= TextRenderer.MeasureText("   2 lien waivers have not been received.", summary.Font).Width;
                // Ignore closes the summary, and ShowMessagesSummary returns that choice as a
                // short.
                Button(form, "Ignore").PerformClick();
            }, () => result = new ComplianceMessageForm().ShowMessagesSummary(messages, 1, 2, 0));

            Assert.Equal((short)ComplianceMessageFormResult.result_ignore, result);
            Assert.Contains("Vendor " + Vendor, shown);
            Assert.Contains("   1 vendor insurance policy is missing or expired.", shown);
            Assert.Contains("   2 lien waivers have not been received.", shown);
            Assert.Contains("   1 vendor miscellaneous item is missing or expired.", shown);
            // Its lines are not wrapped a few letters a line (the window then ran past the screen).
            Assert.True(unwrapped);
        }

        [Fact]
        public void SessionPickerReturnsTheSessionChosen()
        {
            IPayablesInvoiceSessionManager picker = new PayablesInvoiceSessionManager();
            picker.InitSessionDialog(false, IntPtr.Zero);
            // Two valid sessions and one locked one; picking index 1 below must return the second
            // valid row's session and its alpha date.
            picker.AddValidSessionRow("S01", "2024-03-01");
            picker.AddValidSessionRow("S02", "2024-03-05");
            picker.AddLockedSessionRow("S03");

            bool processed = false;
            WhenShown<Form>(form =>
            {
                ComboBox sessions = SecurityScreensTests.All(form).OfType<ComboBox>().First();
                sessions.SelectedIndex = 1;
                Button(form, "OK").PerformClick();
            }, () => processed = picker.ProcessSession());

            Assert.True(processed);
            Assert.Equal("S02", picker.GetSelectedSession());
            Assert.Equal("2024-03-05", picker.GetSelectedAlphaDate());
        }

        /// <summary>Runs a call that shows a modal window, and acts on that window once it is shown.</summary>
        internal static void WhenShown<TForm>(Action<TForm> act, Action call) where TForm : Form
        {
            // Holds an exception thrown by act so that it can be rethrown once the modal call has
            // returned.
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, so it fires while the modal call below
            // is pumping messages.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The last visible modal form of the type asked for; if none is up yet, the timer
                // tries again 200 ms later.
                TForm form = Application.OpenForms.OfType<TForm>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }
                // Stopped before act runs, so act acts on one window only once.
                timer.Stop();
                try
                {
                    // act has to end the window, for example with a button or Close; otherwise the
                    // modal call keeps waiting.
                    act(form);
                }
                catch (Exception e)
                {
                    // The window is closed so the modal call can return, and the failure is
                    // rethrown after it.
                    failure = e;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                // If call shows no window of that type, it returns without act ever running; the
                // tests then find it through their own assertions.
                call();
            }
            finally
            {
                // Disposed even when call throws, so no timer is left ticking into a later test.
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("Acting on the window failed.", failure);
            }
        }

        /// <summary>The text of a message box (Mono's message box draws it: it is no control's text).</summary>
        internal static string MessageText(Form message)
        {
            // On Mono the message box keeps its text in this private field; on other runtimes it
            // falls back to joining the texts of all the form's controls.
            System.Reflection.FieldInfo text = message.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(message) : string.Join("\n", SecurityScreensTests.All(message).Select(c => c.Text));
        }

        internal static Button Button(Control parent, string text)
        {
            // Mnemonic ampersands are removed, so "&Print..." matches "Print..."; it takes the
            // first visible match and throws if there is none.
            return SecurityScreensTests.All(parent).OfType<Button>().First(b => b.Visible && b.Text.Replace("&", string.Empty) == text);
        }

        /// <summary>
        /// Shows credit card setup with a new card issuer (vendor type 6); the card IDs given before are at
        /// <paramref name="lastId"/>. Returns its Add New button.
        /// </summary>
        private static ToolStripItem ShowCreditCardSetup(CreditCardSetup window, string issuer, out double lastId)
        {
            // Vendor type 6, with VINACT "0", so the new vendor can serve as a card issuer.
            PutIn("APM_MASTER_VENDOR", "VENDOR", issuer, "VNAME", "Card Issuer", "VTYPE", (short)6, "VINACT", "0");
            // The last card ID given stays at or above the cards already in the store (an earlier run's among them):
            // a card given the ID of another is saved over it.
            lastId = 500d;
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                // The empty filter deletes every processing controls record, so the one put in
                // below is the only one.
                bridge.ExecuteNonQuery("APM_MASTER_AP_PROCESSING_CONTROLS", string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
                // For example, stored card IDs 612 and 730 give 730; with no cards stored, 500 is
                // used.
                lastId = bridge.ExecuteScan("APM_MASTER_CREDIT_CARD", string.Empty, new Hashtable(), new Hashtable(), null, null).Rows
                    .Cast<DataRow>().Select(r => (double)r["CCID"]).Concat(new[] { lastId }).Max();
            }
            PutIn("APM_MASTER_AP_PROCESSING_CONTROLS", "LASTCID", lastId);
            window.Show();
            Application.DoEvents();
            // The tool strip item named InsertToolStripButton is the Add New button that is
            // returned.
            return SecurityScreensTests.All(window).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>())
                .First(i => i.Name == "InsertToolStripButton");
        }

        /// <summary>Adds a card of the issuer through credit card setup's Add New button and its dialog.</summary>
        private static void AddCard(ToolStripItem addNew, string issuer, string card)
        {
            WhenShown<AddNewCreditCard>(dialog =>
            {
                // The issuer is picked by value in the dialog's first combo box, and the dialog's
                // CreditCardVendor property must then report it.
                SecurityScreensTests.All(dialog).OfType<ComboBox>().First().SelectedValue = issuer;
                Assert.Equal(issuer, dialog.CreditCardVendor);
                // The card number goes into the first visible, enabled text box.
                SecurityScreensTests.All(dialog).OfType<TextBox>().First(t => t.Visible && t.Enabled).Text = card;
                Button(dialog, "Add").PerformClick();
            }, () => addNew.PerformClick());
            // Lets the setup window handle the added card before the caller goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads one field of the only record whose key field equals key; it fails the test if no
        /// record or several records match.
        /// </summary>
        private static object Value(string table, string field, string keyField, string key)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                Hashtable values = new Hashtable { { "__param0", key } };
                // The key is passed as the named parameter __param0 rather than written into the
                // filter text.
                DataTable rows = bridge.ExecuteScan(table, keyField + " = __param0", values, new Hashtable(), null, null);
                return Assert.Single(rows.Rows.Cast<DataRow>())[field];
            }
        }

        /// <summary>Puts a record in: the fields named get their values, the others the empty value of their type.</summary>
        private static void PutIn(string table, params object[] values)
        {
            using (DataBridge bridge = CompanyData.Open())
            {
                Hashtable fields = new Hashtable();
                // The scan is used only for its columns, to learn the table's field names and
                // types.
                foreach (DataColumn field in bridge.ExecuteScan(table, "_RNF_ = -1,-1", new Hashtable(), new Hashtable(), null, null).Columns)
                {
                    // DateTime fields and RECORDID are left out of the insert unless a caller
                    // names them in values.
                    if (field.DataType != typeof(DateTime) && field.ColumnName != "RECORDID")
                    {
                        // String fields get an empty string, because Activator.CreateInstance
                        // cannot make a string; value types get their default, such as 0 or false.
                        fields[field.ColumnName] = field.DataType == typeof(string) ? string.Empty : Activator.CreateInstance(field.DataType);
                    }
                }
                // values holds pairs of field name then value, so a later pair overrides a default
                // or an earlier pair of the same name; an odd count throws.
                for (int i = 0; i < values.Length; i += 2)
                {
                    fields[values[i]] = values[i + 1];
                }
                int count;
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fields, QueryType.Insert, out count);
            }
        }
    }
}
