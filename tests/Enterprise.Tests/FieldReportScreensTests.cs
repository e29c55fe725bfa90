/*
 * Drives the field report screens the way a user would and checks what ends up in the report's
 * data. Each test points the session at a temporary company folder, seeds job and master records
 * with ModuleAgentsTests.PutIn, opens FRList, picks the job and clicks New so an FRMain report
 * window opens. It then fills or clicks grid lines, clicks the toolbar's Save button and reads the
 * DataSet kept in the report's task session. Open and Pick fake a mouse-down and begin an edit on
 * a drop-down cell, and OpenList does the shared setup. A form timer answers No to the save
 * question when a window closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.ELNETIA.ComboDataProviders;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 029's screens as the launcher opens them: the list of a job's reports, a new report window whose weather, labour,
    /// journal and equipment lines (the equipment from the section's list) are saved with its Save button, and the report
    /// opened again from the list.
    /// </summary>
    [Collection("CompanyData")]
    public class FieldReportScreensTests
    {
        /// <summary>
        /// The full round trip: lines are added straight to the report's DataSet and saved. The
        /// report is then opened again from the list and each line is read back.
        /// </summary>
        [Fact]
        public void NewReportsLinesAreSavedAndShowWhenTheReportIsOpenedAgainFromTheList()
        {
            // Empty master and transaction files are written so they exist in the folder when
            // CheckFiles is asserted below.
            string folder = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.PJM", "MASTER.JCM", "MASTER.PRM", "NEW.JCT", "CURRENT.JCT" })
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            // Set before FRList is created, so the list and the report it opens work against this
            // folder.
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            // Each test passes its own prefix to CompanyData.Key, so its job keys differ from the
            // other tests' keys.
            string job = CompanyData.Key("FS");
            // The remaining arguments are field name and value pairs for the job record.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", "JOB", job, "JDESC", "Tower", "JSTATUS", (short)2);
            string equipment = CompanyData.Key("EQ");
            ModuleAgentsTests.PutIn("EQM_MASTER_EQUIPMENT", "EQUIP", equipment, "EQDESC", "Crane");

            // NoToQuestions is created first and disposed last, so its timer keeps answering
            // through the Close calls at the end of the block.
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = new FRList())
            {
                // Asserts the list's CheckFiles passes with the folder set up above before the
                // form is shown.
                Assert.True(list.CheckFiles());
                // Show followed by DoEvents lets the form's load and binding work run before the
                // job combo's value is set.
                list.Show();
                Application.DoEvents();
                ((ComboBox)list.Controls["jobComboBox"]).SelectedValue = job;
                ((Button)list.Controls["newButton"]).PerformClick();
                Application.DoEvents();
                // Single fails if no report window or more than one is open, so every test closes
                // the reports it opens.
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                // The report's lines live in this DataSet, so rows added here are the ones Save
                // stores.
                DataSet lines = (DataSet)report.dataManager.taskSession.GetValue(Constants.DataSetName);
                // The report's parent row carries the job chosen in the list, which shows New took
                // the combo's selection.
                Assert.Equal(job, report.dataManager.ParentRow[Constants.FieldReport.Job]);
                Add(lines, Constants.FieldReportWeatherSiteCondition.TableName, Constants.FieldReportWeatherSiteCondition.Weather, "Rain");
                Add(lines, Constants.FieldReportLabor.TableName, Constants.FieldReportLabor.Trade, "Carpenter");
                Add(lines, Constants.FieldReportJournalEntry.TableName, Constants.FieldReportJournalEntry.Entry, "Forms set on level 2");
                // The equipment page is selected before its grid's combo cell model is asked for
                // choices.
                report.TabControl.SelectedTab = report.TabControl.TabPages["equipmentPage"];
                GridDataBoundGrid equipmentGrid = (GridDataBoundGrid)report.Controls.Find("equipmentGridDataBoundGrid", true).Single();
                ListBox choices = new ListBox();
                bool exclusive;
                ((GridComboBoxCellModel)equipmentGrid.Model.CellModels["EquipmentEquipment"]).FillWithChoices(choices, null, out exclusive);
                // The seeded equipment key must be among the EQUIP values offered before it is
                // used as a line below.
                Assert.Contains(equipment, ((DataTable)choices.DataSource).Select().Select(row => (string)row["EQUIP"]));
                Add(lines, Constants.FieldReportEquipment.TableName, Constants.FieldReportEquipment.Equipment, equipment);
                ToolStrip toolbar = (ToolStrip)report.Controls.Find("frMainToolStripEx", true).Single();
                // Save is clicked through the toolbar button, so the test follows the same path as
                // a user.
                toolbar.Items["saveToolStripButton"].PerformClick();
                Application.DoEvents();
                // Closing raises the save question, which the timer answers with No.
                report.Close();
                Application.DoEvents();

                // After the report closes, the list's grid holds exactly the one report saved for
                // this job.
                DataGridView reports = (DataGridView)list.Controls["reportsGridView"];
                Assert.Equal(1, reports.Rows.Count);
                // Making the first row current selects that report for the Open button.
                reports.CurrentCell = reports.Rows[0].Cells[0];
                ((Button)list.Controls["openButton"]).PerformClick();
                Application.DoEvents();
                FRMain opened = Application.OpenForms.OfType<FRMain>().Single();
                // Read from the reopened window's task session, so these rows come from the store
                // and not from the first window.
                DataSet saved = (DataSet)opened.dataManager.taskSession.GetValue(Constants.DataSetName);
                // Row 0 of each table is checked because exactly one line was added to each.
                Assert.Equal("Rain", saved.Tables[Constants.FieldReportWeatherSiteCondition.TableName].Rows[0][Constants.FieldReportWeatherSiteCondition.Weather]);
                Assert.Equal("Carpenter", saved.Tables[Constants.FieldReportLabor.TableName].Rows[0][Constants.FieldReportLabor.Trade]);
                Assert.Equal("Forms set on level 2", saved.Tables[Constants.FieldReportJournalEntry.TableName].Rows[0][Constants.FieldReportJournalEntry.Entry]);
                Assert.Equal(equipment, saved.Tables[Constants.FieldReportEquipment.TableName].Rows[0][Constants.FieldReportEquipment.Equipment]);
                opened.Close();
                list.Close();
            }
        }

        /// <summary>
        /// A click into the weather grid's row for new lines and on into the labour grid, then Save: no empty line is stored.
        /// </summary>
        [Fact]
        public void RowForNewLinesEnteredWithoutAValueStoresNoLine()
        {
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(CompanyData.Key("FE")))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                DataGridView weather = (DataGridView)report.Controls.Find("weatherGridDataBoundGrid", true).Single();
                // NewRowIndex is the grid's row for new lines; cell 1 of that row is entered
                // without typing anything.
                weather.CurrentCell = weather.Rows[weather.NewRowIndex].Cells[1];
                // Switching to the labour page moves focus out of the weather grid and leaves the
                // new row untouched.
                report.TabControl.SelectedTab = report.TabControl.TabPages["laborPage"];
                Application.DoEvents();
                ((ToolStrip)report.Controls.Find("frMainToolStripEx", true).Single()).Items["saveToolStripButton"].PerformClick();
                DataSet lines = (DataSet)report.dataManager.taskSession.GetValue(Constants.DataSetName);
                // Zero rows means merely visiting the row for new lines added no line to the
                // table.
                Assert.Equal(0, lines.Tables[Constants.FieldReportWeatherSiteCondition.TableName].Rows.Count);
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// An edit begun in the weather grid's row for new lines (its From Time cell clicked again) and ended with nothing
        /// entered (a click into To Time), then Save: no line is stored.
        /// </summary>
        [Fact]
        public void EditInTheRowForNewLinesEndedWithNothingEnteredStoresNoLine()
        {
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(CompanyData.Key("FN")))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                DataGridView weather = (DataGridView)report.Controls.Find("weatherGridDataBoundGrid", true).Single();
                weather.CurrentCell = weather.Rows[weather.NewRowIndex].Cells["WTFRTIM"];
                // BeginEdit(true) opens an editor on From Time with its text selected, and nothing
                // is typed into it.
                weather.BeginEdit(true);
                // Moving to To Time on the same row, found through CurrentCellAddress.Y, ends the
                // edit with no value entered.
                weather.CurrentCell = weather.Rows[weather.CurrentCellAddress.Y].Cells["WTTOTIM"];
                report.TabControl.SelectedTab = report.TabControl.TabPages["laborPage"];
                Application.DoEvents();
                ((ToolStrip)report.Controls.Find("frMainToolStripEx", true).Single()).Items["saveToolStripButton"].PerformClick();
                DataSet lines = (DataSet)report.dataManager.taskSession.GetValue(Constants.DataSetName);
                Assert.Equal(0, lines.Tables[Constants.FieldReportWeatherSiteCondition.TableName].Rows.Count);
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// The work activities' cost-code list opened in the row for new lines and closed with Escape, then Save: no line is
        /// stored.
        /// </summary>
        [Fact]
        public void ListOpenedInTheRowForNewLinesAndClosedWithEscapeStoresNoLine()
        {
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(CompanyData.Key("FX")))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                report.TabControl.SelectedTab = report.TabControl.TabPages["wapPage"];
                Application.DoEvents();
                DataGridView view = (DataGridView)report.Controls.Find("workActivitiesGridDataBoundGrid", true).Single();
                // Open returns the cost code cell's editing combo, and DroppedDown opens its list.
                Open(view, view.NewRowIndex, "WRCC").DroppedDown = true;
                Application.DoEvents();
                // ProcessDialogKey is protected. MethodInfo.Invoke dispatches virtually, so the
                // grid's own handling of Escape runs as if the key had been pressed.
                typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { Keys.Escape });
                Application.DoEvents();
                ((ToolStrip)report.Controls.Find("frMainToolStripEx", true).Single()).Items["saveToolStripButton"].PerformClick();
                DataSet saved = (DataSet)report.dataManager.taskSession.GetValue(Constants.DataSetName);
                // DataTable.Select() with no arguments returns current rows and leaves deleted
                // ones out, so a row added and then cancelled would not count.
                Assert.Empty(saved.Tables[Constants.FieldReportWorkActivitiesAndProgress.TableName].Select());
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// A click into a new work-activities line's cost code cell, a cost code and a category picked from their lists and
        /// the report saved: the line is stored with them.
        /// </summary>
        [Fact]
        public void CostCodeAndCategoryPickedInANewWorkActivitiesLineAreSaved()
        {
            string job = CompanyData.Key("FC");
            // Cost code 100 and its category L are seeded so both drop-downs have a value to pick.
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "100", "PSTATUS", (short)2);
            ModuleAgentsTests.PutIn("JCM_MASTER_CATEGORY", "CJOB", job, "CPHASE", "100", "CAT", "L", "CSTATUS", (short)2);
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(job))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                report.TabControl.SelectedTab = report.TabControl.TabPages["wapPage"];
                Application.DoEvents();
                DataGridView view = (DataGridView)report.Controls.Find("workActivitiesGridDataBoundGrid", true).Single();
                // Picking on the row for new lines creates the table's first line, which is why
                // the category is then picked on row 0.
                Pick(view, view.NewRowIndex, "WRCC", "100");
                Pick(view, 0, "WRCAT", "L");
                ((ToolStrip)report.Controls.Find("frMainToolStripEx", true).Single()).Items["saveToolStripButton"].PerformClick();
                // the save reads the report again from the store
                DataSet saved = (DataSet)report.dataManager.taskSession.GetValue(Constants.DataSetName);
                // Assert.Single fails unless exactly one line is stored, and it returns that line
                // for the column checks.
                DataRow line = Assert.Single(saved.Tables[Constants.FieldReportWorkActivitiesAndProgress.TableName].Select());
                Assert.Equal("100", line["WRCC"]);
                Assert.Equal("L", line["WRCAT"]);
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// Two work-activities lines on cost codes with categories of their own: each line's category list, opened as a
        /// click into its cell, holds its cost code's categories.
        /// </summary>
        [Fact]
        public void CategoryListsFollowTheCostCodeOfTheLineClicked()
        {
            string job = CompanyData.Key("FQ");
            // The pairs give cost code 02-215 the categories E and L, and cost code 03-340 the
            // categories M and S.
            foreach (string[] category in new[] { new[] { "02-215", "E" }, new[] { "02-215", "L" }, new[] { "03-340", "M" }, new[] { "03-340", "S" } })
            {
                // Each cost code is written only once, with its first category (E or M); every
                // category row is still written.
                if (category[1] == "E" || category[1] == "M")
                {
                    ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", category[0], "PSTATUS", (short)2);
                }
                ModuleAgentsTests.PutIn("JCM_MASTER_CATEGORY", "CJOB", job, "CPHASE", category[0], "CAT", category[1], "CSTATUS", (short)2);
            }
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(job))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                report.TabControl.SelectedTab = report.TabControl.TabPages["wapPage"];
                Application.DoEvents();
                DataGridView view = (DataGridView)report.Controls.Find("workActivitiesGridDataBoundGrid", true).Single();
                Pick(view, view.NewRowIndex, "WRCC", "03-340");
                Pick(view, view.NewRowIndex, "WRCC", "02-215");
                foreach (int line in new[] { 0, 1, 0 })
                {
                    // Each visit clicks into the category cell and reads the list that opens.
                    ComboBox categories = Open(view, line, "WRCAT");
                    Assert.Equal(line == 0 ? new[] { "M", "S" } : new[] { "E", "L" },
                        categories.Items.Cast<object>().Select(item => categories.GetItemText(item)).OrderBy(text => text));
                    // EndEdit closes the editor before the next cell is opened.
                    view.EndEdit();
                }
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// The job's extras, the same list on every work-activities line: once the second extra was picked on a line, the
        /// extras list of the next new line opens with nothing chosen.
        /// </summary>
        [Fact]
        public void ExtrasListOfANewLineOpensWithNothingChosenAfterALaterExtraWasPicked()
        {
            string job = CompanyData.Key("FW");
            foreach (string extra in new[] { "E3", "E9" })
            {
                // Two extras are seeded; E9 is the second of them.
                ModuleAgentsTests.PutIn("JCM_MASTER_EXTRA", "XJOB", job, "EXTRA", extra, "XSTATUS", (short)2);
            }
            using (NoToQuestions answer = new NoToQuestions())
            using (FRList list = OpenList(job, "JEXTRAS", (short)1))
            {
                FRMain report = Application.OpenForms.OfType<FRMain>().Single();
                report.TabControl.SelectedTab = report.TabControl.TabPages["wapPage"];
                Application.DoEvents();
                DataGridView view = (DataGridView)report.Controls.Find("workActivitiesGridDataBoundGrid", true).Single();
                Pick(view, view.NewRowIndex, "WREXTRA", "E9");
                // An index of -1 means the next new line's extras list opens with no item
                // selected.
                Assert.Equal(-1, Open(view, view.NewRowIndex, "WREXTRA").SelectedIndex);
                view.EndEdit();
                report.Close();
                list.Close();
            }
        }

        /// <summary>
        /// Performs the first test's setup and adds a data folder configuration file. The trailing
        /// jobFields pairs are appended to the job record, and the returned list already has a
        /// report window open from New. The caller disposes the list and finds the report through
        /// Application.OpenForms.
        /// </summary>
        private static FRList OpenList(string job, params object[] jobFields)
        {
            string folder = Suite.TempFolder();
            foreach (string file in new[] { "MASTER.PJM", "MASTER.JCM", "MASTER.PRM", "NEW.JCT", "CURRENT.JCT" })
            {
                File.WriteAllText(Path.Combine(folder, file), string.Empty);
            }
            // The configuration file holds a single Application element with the abbreviation the
            // code writes.
            File.WriteAllText(Path.Combine(folder, "DataFolderConfiguration.xml"),
                "<DataFolderConfiguration><Application Abbreviation=\"JC\" /></DataFolderConfiguration>");
            CRESessionFactory.GetCRESession().CompanyDataFolder = folder;
            // The fixed job pairs and the caller's extra pairs are joined into one flat array of
            // names and values.
            ModuleAgentsTests.PutIn("JCM_MASTER_JOB", new object[] { "JOB", job, "JDESC", "Tower", "JSTATUS", (short)2 }.Concat(jobFields).ToArray());
            FRList list = new FRList();
            Assert.True(list.CheckFiles());
            list.Show();
            Application.DoEvents();
            ((ComboBox)list.Controls["jobComboBox"]).SelectedValue = job;
            ((Button)list.Controls["newButton"]).PerformClick();
            Application.DoEvents();
            return list;
        }

        // a click into the cell (the grid's mouse-down), then the value picked in the cell's drop-down
        private static void Pick(DataGridView grid, int row, string column, string value)
        {
            // The value is set on the cell's editing combo, as a pick from the list would set it.
            Open(grid, row, column).SelectedValue = value;
            // This check fails if the list did not hold the value and nothing was selected.
            Assert.Equal(value, ((ComboBox)grid.EditingControl).SelectedValue);
            // EndEdit commits the picked value to the row; DoEvents then runs any work the commit
            // queued.
            grid.EndEdit();
            Application.DoEvents();
        }

        // a click into a drop-down cell (the grid's mouse-down) that opens its list
        private static ComboBox Open(DataGridView grid, int row, string column)
        {
            // The cell's rectangle in grid coordinates; the click lands 2 pixels inside its
            // top-left corner so it falls within the cell.
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0);
            // OnMouseDown is protected, so it is invoked through reflection to run the grid's own
            // mouse-down handling without real input.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            // After the mouse-down the cell is made current and put into edit, so an editing
            // control exists to be cast. The cast requires a combo box column.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            return (ComboBox)grid.EditingControl;
        }

        /// <summary>
        /// The work activities' cost code drop-down, set as its section sets it (no group cost codes), then without the
        /// closed or completed ones.
        /// </summary>
        [Fact]
        public void CostCodeListShowsTheStatusesAndKindsItIsSetTo()
        {
            // No files or forms are needed here; only the cost code provider is exercised against
            // this folder.
            CRESessionFactory.GetCRESession().CompanyDataFolder = Suite.TempFolder();
            string job = CompanyData.Key("CC");
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "100", "PSTATUS", (short)2);
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "200", "PSTATUS", (short)3);
            ModuleAgentsTests.PutIn("JCM_MASTER_COST_CODE", "PJOB", job, "PHASE", "900", "PSTATUS", (short)1, "PGPHASE", true);
            // The provider is set up as the work activities section sets it, with group cost codes
            // left out.
            CostCodeProvider costCodes = new CostCodeProvider { SourceTableName = "JCM_MASTER_COST_CODE", JobNumber = job,
                ShowUnstarted = true, ShowInProgress = true, ShowClosedOrCompleted = true, ShowGroupCostCodes = false, ShowNonGroupCostCodes = true };
            // Sorted by PHASE; 900 is left out because it is marked PGPHASE and group cost codes
            // are not shown.
            Assert.Equal(new[] { "100", "200" }, costCodes.GridDataSource.Select("", "PHASE").Select(row => (string)row["PHASE"]));
            // With this flag off, the assertion below expects 200, seeded with PSTATUS 3, to drop
            // out.
            costCodes.ShowClosedOrCompleted = false;
            // Requery is called so the changed flag is applied before the rows are read again.
            costCodes.Requery();
            Assert.Equal(new[] { "100" }, costCodes.GridDataSource.Select().Select(row => (string)row["PHASE"]));
        }

        /// <summary>
        /// Answers No to the closing windows' question whether to save: a report just saved still counts as changed.
        /// </summary>
        private sealed class NoToQuestions : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread. A modal dialog's message loop still
            /// dispatches its ticks, so it can answer the question while ShowDialog waits.
            /// </summary>
            private readonly Timer _timer = new Timer();

            public NoToQuestions()
            {
                // The timer checks for an open question every 200 ms.
                _timer.Interval = 200;
                _timer.Tick += delegate
                {
                    // Takes the first visible modal form, if any; on ticks with no question,
                    // nothing happens.
                    Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    // Ampersands are removed so a button captioned with a mnemonic, such as &No,
                    // still matches.
                    Button no = question == null ? null : question.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "No");
                    if (no != null)
                    {
                        no.PerformClick();
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops further ticks once the test block ends.
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Builds a row from the table's own schema and sets only the given column; the other
        /// columns keep their defaults when the row is added.
        /// </summary>
        private static void Add(DataSet lines, string table, string column, string value)
        {
            DataRow line = lines.Tables[table].NewRow();
            line[column] = value;
            lines.Tables[table].Rows.Add(line);
        }
    }
}
