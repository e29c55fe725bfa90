/*
 * Drives the log viewer's content window through the app shell against the log table of the test
 * database. Each test inserts its own rows with Write, tagging their messages with a fresh Marker.
 * It then opens a Viewer that searches for that marker, so the grid holds only that test's rows.
 * Next it clicks tool-strip items and checks the grid, the XML files written to its folder, or the
 * table again through Entries. A modal window opened by a click blocks that click until it closes,
 * so a Dialogs object must exist before the click to answer the window from its timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Logging.UI;
using Sage.Logging.UI.ArchiveAndDeleteLogs;
using Sage.UI.AppShell;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.DataMaintenanceControl;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Xunit;
using LogTable = Sage.Logging.UI.Constants.LogTable;

namespace Enterprise.Tests
{
    /// <summary>
    /// The log viewer (047) as the app shell opens it, over the log table of the test database: each
    /// test writes its own entries (a marker in their messages) and searches the viewer for them.
    /// The archive signs users in, so these tests share the security tests' collection (one at a time).
    /// </summary>
    [Collection("Test collection for Enterprise.Tests.SecurityServicesTests")]
    public class LogViewerTests
    {
        /// <summary>
        /// The clerk gets no role and the log admin gets "Security Administrator"; the two archive
        /// tests sign in as one or the other and see whether deleting is offered.
        /// </summary>
        private const string Clerk = "log-clerk";
        private const string LogAdmin = "log-admin";
        private const string Password = "L0g!viewer";

        /// <summary>
        /// Runs once, before the first test of the class, creating the role and both users that
        /// SignIn later signs in with Password.
        /// </summary>
        static LogViewerTests()
        {
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Security Administrator");
            SecurityServicesStore.NewUser(Clerk, Password, false);
            SecurityServicesStore.NewUser(LogAdmin, Password, false, "Security Administrator");
        }

        [Fact]
        public void ViewerShowsTheRowsPutInTheLogTable()
        {
            string marker = Marker();
            // Two days old falls inside the viewer's opening 30-day display, and 45 days falls
            // outside it, so Single finds only the recent row.
            string recent = Write(marker + " posted", 2, "Informational", 0, "Batch 7");
            Write(marker + " old", 45, "Error", 1, null);
            using (Viewer viewer = new Viewer(Suite.TempFolder(), marker))
            {
                DataRowView row = viewer.Rows().Single();
                Assert.Equal(recent, row[LogTable.LogId]);
                Assert.Equal(marker + " posted", row[LogTable.Message]);
                // Severity reads back as its text, and type 0 shows as "General"; the Details
                // column holds true rather than the text for a row written with details.
                Assert.Equal("Informational", row[LogTable.LogSeverityId]);
                Assert.Equal("General", row[LogTable.LogTypeId]);
                Assert.Equal(true, row[LogTable.Details]);
                Assert.Equal("Display: 30 Days", viewer.Item("Display: ").Text);
            }
        }

        [Fact]
        public void DateFilterNarrowsTheRows()
        {
            string marker = Marker();
            // Ages 7, 45 and 400 days place one row inside each of the 30-day, 60-day and custom
            // ranges below, and none inside only One Year.
            Write(marker + " week", 7, "Informational", 0, null);
            Write(marker + " quarter", 45, "Warning", 0, null);
            Write(marker + " ancient", 400, "Critical", 2, null);
            using (Viewer viewer = new Viewer(Suite.TempFolder(), marker))
            {
                Assert.Equal(new[] { marker + " week" }, viewer.Messages());
                viewer.Click("60 Days");
                Assert.Equal(new[] { marker + " week", marker + " quarter" }, viewer.Messages());
                // One Year still leaves out the 400-day row, so the list is the same as for 60
                // Days.
                viewer.Click("One Year");
                Assert.Equal(new[] { marker + " week", marker + " quarter" }, viewer.Messages());

                // The custom range form is modal, so the answer must be in place before Click.
                using (new Dialogs(form =>
                {
                    DateRangeForm range = form as DateRangeForm;
                    // From 401 to 40 days ago the range takes the 45-day and 400-day rows and
                    // leaves out the 7-day row.
                    range.BeginDate = DateTime.Today.AddDays(-401);
                    range.EndDate = DateTime.Today.AddDays(-40);
                    range.AcceptButton.PerformClick();
                }))
                {
                    viewer.Click("Custom");
                }
                Assert.Equal(new[] { marker + " quarter", marker + " ancient" }, viewer.Messages());
                // The display label begins with the chosen begin date in the current culture's
                // short date format ("d").
                Assert.StartsWith("Display: " + DateTime.Today.AddDays(-401).ToString("d"), viewer.Item("Display: ").Text);
            }
        }

        [Fact]
        public void ExportWritesAnXmlFileOfTheShownRows()
        {
            string marker = Marker();
            Write(marker + " shown", 1, "Informational", 0, null);
            Write(marker + " hidden", 90, "Informational", 0, null);
            string folder = Suite.TempFolder();
            // Dialogs accepts the file dialog with its proposed name and cancels any other window.
            // The file therefore lands in the folder that the ExportSettings handler set in
            // Viewer.
            using (Viewer viewer = new Viewer(folder, marker))
            using (new Dialogs(form => form.DialogResult = DialogResult.Cancel))
            {
                viewer.Click("Export to XML");
            }
            // Single also proves that only one XML file was written.
            string text = XmlText(Directory.GetFiles(folder, "*.xml").Single());
            Assert.Contains(marker + " shown", text);
            Assert.DoesNotContain(marker + " hidden", text);
        }

        [Fact]
        public void ArchiveByAUserWhoIsNoSecurityAdministratorWritesTheRowsAndKeepsThem()
        {
            string marker = Marker();
            string logId = Write(marker + " kept", 3, "Warning", 0, null);
            string folder = Suite.TempFolder();
            // Set from inside the dialog's answer; if the dialog never appears it stays null, and
            // Assert.False then fails.
            bool? deleteOffered = null;
            using (Viewer viewer = new Viewer(folder, marker))
            {
                // Signed in after the viewer opens; whether the archive dialog enables "Archive
                // and Delete" follows the user signed in at the click.
                SignIn(Clerk);
                using (new Dialogs(form =>
                {
                    deleteOffered = Button(form, "Archive and Delete").Enabled;
                    Button(form, "Archive").PerformClick();
                }))
                {
                    viewer.Click("Archive");
                }
                Assert.Equal(new[] { marker + " kept" }, viewer.Messages());
            }
            Assert.False(deleteOffered);
            Assert.Contains(marker + " kept", XmlText(Directory.GetFiles(folder, "*.xml").Single()));
            // After a plain archive the row is still in the table.
            Assert.Equal(1, Entries("\"LogId\" = [!String:@Value]", logId).Rows.Count);
        }

        [Fact]
        public void ArchiveAndDeleteByASecurityAdministratorRemovesTheRowsAndLeavesAnAuditEntry()
        {
            string marker = Marker();
            string first = Write(marker + " first", 1, "Informational", 0, null);
            string second = Write(marker + " second", 2, "Error", 1, null);
            string folder = Suite.TempFolder();
            DateTime before = DateTime.Now.AddSeconds(-1);
            using (Viewer viewer = new Viewer(folder, marker))
            {
                SignIn(LogAdmin);
                using (new Dialogs(form => Button(form, "Archive and Delete").PerformClick()))
                {
                    viewer.Click("Archive");
                }
                Assert.Empty(viewer.Messages());
            }
            string archived = XmlText(Directory.GetFiles(folder, "*.xml").Single());
            Assert.Contains(marker + " first", archived);
            Assert.Contains(marker + " second", archived);
            // Both ids are gone from the table after archive and delete.
            Assert.Equal(0, Entries("\"LogId\" IN ([!String:@Value], [!String:@Other])", first, second).Rows.Count);

            // Entries only returns rows from the last five minutes, and several "Archive Logs"
            // entries can fall inside that window. Single therefore picks the one whose details
            // name this test's marker.
            DataRow audit = Entries("\"Task\" = [!String:@Value] AND \"CreatedOn\" >= [!DateTime:@Since]", "Archive Logs").Rows.Cast<DataRow>()
                .Single(r => ((string)r["Details"]).Contains(marker));
            Assert.Equal("Log records archived and deleted", audit["Message"]);
            Assert.Equal("Informational", audit["LogSeverityId"]);
            // The audit details record the display range and the search string that were in force
            // when the rows were archived.
            Assert.Equal("The following criteria was used to filter the logs.  Display: 30 Days.  Search string: " + marker + ".", audit["Details"]);
        }

        [Fact]
        public void EntryViewerMovesThroughTheShownRowsAndCopiesTheEntry()
        {
            string marker = Marker();
            Write(marker + " newest", 1, "Informational", 0, "Newest details");
            Write(marker + " middle", 2, "Error", 1, "Middle details");
            Write(marker + " oldest", 3, "Critical", 2, null);
            List<string> seen = new List<string>();
            string copied = null;
            bool nextAtEnd = true;
            using (Viewer viewer = new Viewer(Suite.TempFolder(), marker))
            {
                // Grid row 2 is the middle entry, as the first value added to seen shows.
                GridUtility.SelectSingleRow(viewer.Grid, 2);
                using (new Dialogs(form =>
                {
                    // The expected trail runs from middle, to oldest through Next, to newest
                    // through Previous twice. At oldest the type box is read instead, since that
                    // row has no details and type 2 shows as "Permanent".
                    seen.Add(Text(form, "richTextBox1") + "/" + Text(form, "tbxDetails"));
                    Button(form, "btnNext").PerformClick();
                    seen.Add(Text(form, "richTextBox1") + "/" + Text(form, "tbxType"));
                    // Oldest is the last shown row, so btnNext is expected to be disabled there.
                    nextAtEnd = Button(form, "btnNext").Enabled;
                    Button(form, "btnPrevious").PerformClick();
                    Button(form, "btnPrevious").PerformClick();
                    seen.Add(Text(form, "richTextBox1") + "/" + Text(form, "tbxDetails"));
                    Button(form, "btnCopy").PerformClick();
                    copied = Clipboard.GetText();
                    form.Close();
                }))
                {
                    viewer.Click("View");
                }
            }
            Assert.Equal(new[]
            {
                marker + " middle/Middle details", marker + " oldest/Permanent", marker + " newest/Newest details"
            }, seen);
            Assert.False(nextAtEnd);
            // The copied text holds labelled lines such as "Description: " and "Type: ", each
            // ending in Environment.NewLine.
            Assert.Contains("Description: " + marker + " newest" + Environment.NewLine, copied);
            Assert.Contains("Type: General" + Environment.NewLine, copied);
        }

        [Fact]
        public void ShowOneLogEntryShowsTheEntryOfTheId()
        {
            string marker = Marker();
            string logId = Write(marker + " single", 5, "Warning", 0, null);
            string shown = null;
            // One Dialogs serves both calls. An unknown id opens no window and returns false, so
            // shown keeps the first entry's text.
            using (new Dialogs(form =>
            {
                shown = Text(form, "richTextBox1") + "/" + Text(form, "tbxDetails");
                form.Close();
            }))
            {
                Assert.True(LogUI.ShowOneLogEntry(logId));
                Assert.False(LogUI.ShowOneLogEntry(Guid.NewGuid().ToString()));
            }
            // Null details show as a placeholder sentence rather than an empty box.
            Assert.Equal(marker + " single/There are no details for this log entry.", shown);
        }

        [Fact]
        public void SettingsActionShowsTheLogTypes()
        {
            string[] types = null;
            using (Viewer viewer = new Viewer(Suite.TempFolder(), Marker()))
            using (new Dialogs(form =>
            {
                // The second column of each item of the only ListView on the form holds the type's
                // name.
                types = SecurityScreensTests.All(form).OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                form.Close();
            }))
            {
                viewer.Click("Settings");
            }
            // Type ids 0, 1 and 2 show as General, Error and Permanent in the other tests, which
            // matches the first three names here.
            Assert.Equal(new[] { "General", "Error", "Permanent", "Edit" }, types);
        }

        private static string Marker()
        {
            // "log" plus the first 10 hex digits of a GUID in "N" format (32 digits, no hyphens),
            // e.g. "log3f2a9c01b7". This lets a search match only the rows of the test that made
            // it.
            return "log" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static void SignIn(string user)
        {
            bool signedIn;
            // The sign-in reports through the out flag, and the assertion fails the test when it
            // is refused.
            SecurityServicesStore.SignIn(user, Password, out signedIn);
            Assert.True(signedIn);
        }

        private static DataAccessor Store()
        {
            // Built from the session's "SystemConnection" object; each caller disposes the
            // accessor with using.
            return new DataAccessor((IConnectionInfo)SecurityServicesStore.Session.GetObject("SystemConnection"));
        }

        /// <summary>Puts an entry in the log table, written the given number of days ago; returns its id.</summary>
        private static string Write(string message, int daysAgo, string severity, int type, string details)
        {
            WorkingSet values = new WorkingSet();
            // The id is upper-cased, and ViewerShowsTheRowsPutInTheLogTable expects the viewer's
            // LogId to equal it.
            string logId = Guid.NewGuid().ToString().ToUpperInvariant();
            values.SetValue("@LogId", logId);
            // The row's age is set through CreatedOn, e.g. daysAgo 45 gives now minus 45 days,
            // which the viewer's date filters compare against.
            values.SetValue("@CreatedOn", DateTime.Now.AddDays(-daysAgo));
            values.SetValue("@LogTypeId", type);
            values.SetValue("@LogSeverityId", severity);
            values.SetValue("@Message", message);
            values.SetValue("@Details", details);
            using (DataAccessor store = Store())
            {
                // Task is fixed to 'Tests', so these rows never match the "Task" = "Archive Logs"
                // query used for the audit entry.
                store.ExecuteNonQueryCommand("INSERT INTO \"Log\" (\"LogId\", \"CreatedOn\", \"LogTypeId\", \"LogSeverityId\", \"Message\", \"Details\", \"Task\") " +
                    "VALUES ([!String:@LogId], [!DateTime:@CreatedOn], [!Int32:@LogTypeId], [!String:@LogSeverityId], [!String:@Message], [!String:@Details], 'Tests')", values);
            }
            return logId;
        }

        private static DataTable Entries(string condition, string value, string other = null)
        {
            WorkingSet values = new WorkingSet();
            values.SetValue("@Value", value);
            // @Other and @Since are set on every call, but only conditions that name them use
            // them; @Other is null when no second value is given.
            values.SetValue("@Other", other);
            values.SetValue("@Since", DateTime.Now.AddMinutes(-5));
            using (DataAccessor store = Store())
            {
                return store.GetDataTable("SELECT * FROM \"Log\" WHERE " + condition, values);
            }
        }

        private static string XmlText(string file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            // InnerText joins every text node of the document, so Contains finds a message
            // wherever the export puts it.
            return document.DocumentElement.InnerText;
        }

        private static Control Named(Control parent, string name)
        {
            // Looks up a control by its Name (searching children) first. It then falls back to a
            // ButtonBase whose text equals the argument, so callers may pass "btnNext" or a
            // caption like "Archive". First throws when neither matches.
            return parent.Controls.Find(name, true).FirstOrDefault()
                ?? SecurityScreensTests.All(parent).First(c => c is ButtonBase && c.Text == name);
        }

        private static Button Button(Form form, string nameOrText)
        {
            // The cast throws when the control found is a ButtonBase other than a Button.
            return (Button)Named(form, nameOrText);
        }

        private static string Text(Form form, string name)
        {
            return Named(form, name).Text;
        }

        /// <summary>
        /// The viewer in the app shell's frame, for a new user (no saved settings), its exports going
        /// to the folder (the host's export settings), searching for the marker.
        /// </summary>
        private sealed class Viewer : IDisposable
        {
            public readonly Form Frame;
            public readonly GridDataBoundGrid Grid;

            public Viewer(string exportFolder, string search)
            {
                // Deleting the stored "LogViewer" settings makes every Viewer open with the
                // default 30-day display, whatever an earlier test chose.
                new SettingsCoordinator().DeleteStorageFile(StringTableBucket, true);
                AppShell shell = new AppShell();
                LogViewerDmcContentWindow window = new LogViewerDmcContentWindow();
                window.AppShell = shell;
                LogViewerDmcControl control = SecurityScreensTests.All(window.Form).OfType<LogViewerDmcControl>().Single();
                // Subscribed before the frame opens, so every export and archive written by this
                // viewer goes to exportFolder.
                control.ExportSettings += (sender, e) => e.ExportInformation.ExportFolder = exportFolder;
                Frame = shell.OpenContentWindow(window);
                Frame.Show();
                // Lets the frame load and bind its grid before the grid is looked up.
                Pump();
                Grid = SecurityScreensTests.All(Frame).OfType<GridDataBoundGrid>().Single();
                ButtonEdit searchBox = SecurityScreensTests.All(Frame).OfType<DataMaintenanceControlFrameSyncfusion>().Single()
                    .TheFilterAndSearchControl.SearchControl.Controls.OfType<ButtonEdit>().Single();
                // Setting the text alone does not search; clicking the box's button applies it,
                // and the second Pump lets the grid refill.
                searchBox.Text = search;
                searchBox.Button.PerformClick();
                Pump();
            }

            private const string StringTableBucket = "LogViewer";

            public DataRowView[] Rows()
            {
                // Reads the table's DefaultView, so rows that view filters out are left out, and
                // the order follows its sort.
                return ((DataTable)Grid.DataSource).DefaultView.Cast<DataRowView>().ToArray();
            }

            public string[] Messages()
            {
                return Rows().Select(r => (string)r[LogTable.Message]).ToArray();
            }

            /// <summary>The tool-strip item (or menu item under one) whose text starts so.</summary>
            public ToolStripItem Item(string text)
            {
                // Searches every tool strip, drop-down children included, by text prefix, so
                // "Display: " matches "Display: 30 Days". First throws when nothing matches.
                return SecurityScreensTests.All(Frame).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Text != null && i.Text.StartsWith(text));
            }

            public void Click(string text)
            {
                Item(text).PerformClick();
                Pump();
            }

            private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
            {
                // Depth first: each item is returned before the items of its drop-down.
                foreach (ToolStripItem item in items)
                {
                    yield return item;
                    ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                    if (dropDown != null)
                    {
                        foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                        {
                            yield return child;
                        }
                    }
                }
            }

            private static void Pump()
            {
                // Runs queued window messages, and with them any Dialogs timer ticks, for a fixed
                // 300 ms in 20 ms steps instead of waiting on a condition.
                DateTime until = DateTime.Now.AddMilliseconds(300);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }

            public void Dispose()
            {
                Frame.Close();
                Frame.Dispose();
            }
        }

        /// <summary>
        /// Answers the modal windows a command opens, as a user would: a file dialog is accepted with
        /// its proposed name, the progress window is left to close itself, any other window is handed
        /// to the answer (once).
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, also inside the message loop of a
            /// modal window, which lets Answer run while a click waits.
            /// </summary>
            private readonly Timer _timer = new Timer();
            /// <summary>
            /// Holds every form already handled, so a window that stays open across ticks is
            /// answered only once.
            /// </summary>
            private readonly HashSet<Form> _answered = new HashSet<Form>();
            private readonly Action<Form> _answer;

            public Dialogs(Action<Form> answer)
            {
                _answer = answer;
                _timer.Interval = 200;
                _timer.Tick += delegate { Answer(); };
                _timer.Start();
            }

            private void Answer()
            {
                // Copied to an array first, because answering can close forms and change OpenForms
                // while it is enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Add comes last in the test, so only forms that pass every other check are
                    // recorded as answered.
                    if (!form.Modal || !form.Visible || form is ProgressForm || !_answered.Add(form))
                    {
                        continue;
                    }
                    // A form whose type name contains "CommonDialog" and that has an accept button
                    // is accepted as proposed, without calling the test's answer.
                    if (form.AcceptButton != null && form.GetType().FullName.Contains("CommonDialog"))
                    {
                        form.AcceptButton.PerformClick();
                    }
                    else
                    {
                        _answer(form);
                    }
                }
            }

            public void Dispose()
            {
                // Disposing the timer stops its ticks, so windows opened later are not answered.
                _timer.Dispose();
            }
        }
    }
}
