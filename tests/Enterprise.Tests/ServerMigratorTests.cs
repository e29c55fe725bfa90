/*
 * Drives the server and data migration forms on temporary folders, the way a user would. Controls
 * are found by name and filled, buttons are clicked, and Modal answers the message boxes each
 * click raises and returns their texts. The server test gets a missing-source message, migrates
 * the old server's files, checks the copies, status and PDF journal, then finds the journal path
 * taken. The data test reads the companies' data folders from a companies file, moves the one
 * selected folder, and checks that a new form proposes the moved location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.MINOVIO.ServerDataMigrator;
using Sage.MINOVIO.ServerMigrator;
using Xunit;

namespace Enterprise.Tests
{
    public class ServerMigratorTests
    {
        [Fact]
        public void ValidatesTheOldServerAndTheJournalThenCopiesEachStepsFilesWithAJournal()
        {
            // Each run gets a fresh folder, so no files from earlier runs exist.
            string root = Suite.TempFolder();
            string oldServer = Path.Combine(root, "old");
            string newServer = Path.Combine(root, "new");
            // Three old server files sit in dictionary, global and custom report folders; only the
            // new server's Accounting folder exists beforehand.
            Write(Path.Combine(oldServer, "Accounting", "Dictionary", "ap.dct"), "dictionary");
            Write(Path.Combine(oldServer, "Accounting", "Global", "Companies.xml"), "<Companies />");
            Write(Path.Combine(oldServer, "Accounting", "Custom", "Reports", "JC", "cost.rpt"), "report");
            Directory.CreateDirectory(Path.Combine(newServer, "Accounting"));
            string journal = Path.Combine(root, "journal.pdf");
            // The form gets the new server location from this environment variable.
            Environment.SetEnvironmentVariable("SAGE_NEW_SERVER_LOCATION", newServer);

            using (ServerLocationForm form = new ServerLocationForm())
            {
                form.Show();
                Named(form, "_txtboxJournalFilePath").Text = journal;
                Named(form, "_txtboxSourceServerLocation").Text = Path.Combine(root, "missing");
                // Validating with a missing source shows one box, answered with OK, saying the
                // folder does not exist.
                List<string> messages = Modal.Answer(() => ((Button)Named(form, "_btnValidateButton")).PerformClick(), "OK");
                Assert.Contains("does not exist", messages.Single());

                Named(form, "_txtboxSourceServerLocation").Text = oldServer;
                // Migrate is answered Yes to its question and OK to later boxes, and no box may
                // report an invalid or missing location.
                messages = Modal.Answer(() => ((Button)Named(form, "_btnMigrateButton")).PerformClick(), "Yes", "OK");
                Assert.DoesNotContain(messages, message => message.Contains("not valid") || message.Contains("exist"));
                Assert.Equal("dictionary", File.ReadAllText(Path.Combine(newServer, "Accounting", "Dictionary", "ap.dct")));
                Assert.Equal("report", File.ReadAllText(Path.Combine(newServer, "Accounting", "Custom", "Reports", "JC", "cost.rpt")));
                Assert.True(File.Exists(Path.Combine(newServer, "Accounting", "Global", "Companies.xml")));
                Assert.EndsWith("Migration complete", Named(form, "_txtboxOverallStatus").Text);
                // The journal is read as text: a PDF starts with %PDF, and the copied report's
                // name appears in it.
                Assert.StartsWith("%PDF", File.ReadAllText(journal));
                Assert.Contains("cost.rpt", File.ReadAllText(journal));

                // Validating again, with the journal now on disk, must give an already-exists
                // message.
                Named(form, "_txtboxJournalFilePath").Text = journal;
                messages = Modal.Answer(() => ((Button)Named(form, "_btnValidateButton")).PerformClick(), "OK");
                Assert.Contains("already exists", messages.Single());
            }
        }

        internal static void Write(string file, string text)
        {
            // Creates any missing parent folders first, since WriteAllText does not.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
        }

        internal static Control Named(Control parent, string name)
        {
            // Searches all nested controls; First throws if no control has the name.
            return parent.Controls.Find(name, true).First();
        }
    }

    public class ServerDataMigratorTests
    {
        [Fact]
        public void ListsTheCompaniesDataFoldersProposesNewLocationsAndMovesASelectedFolder()
        {
            string root = Suite.TempFolder();
            string global = Path.Combine(root, "old", "Server", "Accounting", "Global");
            // The data folder paths end with a separator because the grid's old and new locations
            // are compared including it.
            string oldAbc = Path.Combine(root, "old", "Data", "ABC") + Path.DirectorySeparatorChar;
            string oldXyz = Path.Combine(root, "old", "Data", "XYZ") + Path.DirectorySeparatorChar;
            string newAbc = Path.Combine(root, "new", "Data", "ABC") + Path.DirectorySeparatorChar;
            ServerMigratorTests.Write(Path.Combine(oldAbc, "Reports", "aging.rpt"), "report");
            ServerMigratorTests.Write(Path.Combine(oldXyz, "ts.ctl"), "control");
            ServerMigratorTests.Write(Path.Combine(root, "new", "Server", "Accounting", "WinInst", "cpl.xsr"), "installed");
            Directory.CreateDirectory(Path.Combine(root, "new", "Data"));
            // The companies file lists ABC and XYZ, each with its old data folder.
            ServerMigratorTests.Write(Path.Combine(global, "Companies.xml"),
                "<Companies><Company Name='ABC' Description='ABC Construction'><DataFolder Path='" + oldAbc + "' /></Company>" +
                "<Company Name='XYZ' Description='XYZ Builders'><DataFolder Path='" + oldXyz + "' /></Company></Companies>");
            // Each company's proposed new location is the new Data folder plus its folder name, so
            // root/old/Data/ABC/ becomes root/new/Data/ABC/.
            Environment.SetEnvironmentVariable("SAGE_NEW_SERVER_LOCATION", Path.Combine(root, "new", "Server") + Path.DirectorySeparatorChar);
            Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_GLOBAL", global);
            try
            {
                using (DataLocationForm form = new DataLocationForm())
                {
                    form.Show();
                    DataTable folders = (DataTable)((DataGridView)ServerMigratorTests.Named(form, "dataGridViewDataLocations")).DataSource;
                    Assert.Equal(new[] { "ABC|" + oldAbc + "|" + newAbc, "XYZ|" + oldXyz + "|" + Path.Combine(root, "new", "Data", "XYZ") + Path.DirectorySeparatorChar },
                        folders.Rows.Cast<DataRow>().Select(row => row["CompanyNameColumn"] + "|" + row["OldDataLocation"] + "|" + row["NewDataLocation"]));

                    // Only ABC is selected, so XYZ must stay where it is and no new XYZ folder may
                    // appear.
                    folders.Rows[0]["SelectColumn"] = true;
                    ServerMigratorTests.Named(form, "_txtboxJournalFilePath").Text = Path.Combine(root, "journal.pdf");
                    List<string> messages = Modal.Answer(() => ((Button)ServerMigratorTests.Named(form, "_btnMigrateButton")).PerformClick(), "OK");

                    // A migration without problems raises no message box.
                    Assert.Empty(messages);
                    Assert.Equal("report", File.ReadAllText(Path.Combine(newAbc, "Reports", "aging.rpt")));
                    Assert.False(Directory.Exists(Path.Combine(root, "new", "Data", "XYZ")));
                    Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(root, "journal.pdf")));
                }
                // A second form, never shown, must read ABC's new location back as its proposal.
                using (DataLocationForm form = new DataLocationForm())
                {
                    DataTable folders = (DataTable)((DataGridView)ServerMigratorTests.Named(form, "dataGridViewDataLocations")).DataSource;
                    Assert.Equal(newAbc, folders.Rows[0]["NewDataLocation"]);
                }
            }
            finally
            {
                // Clears the global folder variable even when the test fails, so later tests don't
                // read this companies file.
                Environment.SetEnvironmentVariable("TSPATH_ACCOUNTING_GLOBAL", null);
            }
        }
    }

    /// <summary>
    /// Answers the message boxes an action shows, in turn, with the buttons named, and returns
    /// their texts.
    /// </summary>
    internal static class Modal
    {
        public static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // The timer starts before the action because the action blocks while a box is open.
            // Windows Forms timers tick on the UI thread, and a message box's modal loop keeps
            // dispatching those ticks every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToArray())
                    {
                        // HashSet.Add returns false for a box already seen, so each box is
                        // recorded and clicked only once, even if it stays open.
                        if (!answered.Add(box))
                        {
                            continue;
                        }
                        // Takes the text from a non-public msgbox_text field when the box's type
                        // has one, and otherwise from its caption.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                        // Clicks the first button whose text matches any given name. With Yes and
                        // OK, a Yes/No box gets Yes and an OK box gets OK; a box with neither
                        // stays open.
                        Button button = box.Controls.OfType<Button>().FirstOrDefault(candidate => buttons.Contains(candidate.Text));
                        if (button != null)
                        {
                            button.PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            // Returns the texts in the order the boxes were found, or an empty list when the
            // action shows none.
            return messages;
        }
    }
}
