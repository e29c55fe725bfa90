/*
 * Builds a form with a data-bound grid over a three-row Jobs table, lets an organizer activate a
 * pipeline of grid agents on it, and drives the agents by sending command messages through the
 * working set's message board before checking the bound table. GridForm owns this setup: Select
 * sets a selection and waits for the agents to notice it, and Send posts a command and fails on
 * any error response. Other tests cover the selected-rows helper, undo of a header sort, a
 * filter's criteria, XML export with DialogAnswerer answering the export's dialogs, and a
 * RadGridView's fill column.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 049's grid agents as a form's designer code joins them: an organizer activates them on a
    /// data-bound grid, and the menu sends their commands on the working set's message board.
    /// </summary>
    public class GridAgentsTests
    {
        private sealed class GridForm : IDisposable
        {
            public readonly Form Form = new Form();
            public readonly GridDataBoundGrid Grid = new GridDataBoundGrid();
            public readonly WorkingSet WorkingSet = new WorkingSet();
            public readonly DataTable Table = new DataTable("Jobs");
            public readonly GridExportToXmlAgentSyncfusion Export = new GridExportToXmlAgentSyncfusion();
            /// <summary>
            /// The organizer is private to GridForm; Dispose disposes it before the form.
            /// </summary>
            private readonly GridAgentOrganizerSyncfusion _organizer = new GridAgentOrganizerSyncfusion();

            public GridForm()
            {
                Table.Columns.Add("Job", typeof(string));
                Table.Columns.Add("Amount", typeof(int));
                Table.Rows.Add("A", 1);
                Table.Rows.Add("B", 2);
                Table.Rows.Add("C", 3);
                // AcceptChanges leaves the three rows unchanged, so any pending change afterwards
                // comes from the agents.
                Table.AcceptChanges();
                Grid.Name = "jobsGrid";
                Grid.Dock = DockStyle.Fill;
                Form.Controls.Add(Grid);
                Grid.DataSource = Table;
                // The form is shown and messages are pumped before the organizer is set up, so the
                // grid is created and bound when the agents are activated.
                Form.Show();
                Application.DoEvents();
                Export.InstanceName = "jobsExport";
                // The settings go in between BeginInit and EndInit, the order that designer code
                // uses for components that support initialization.
                _organizer.BeginInit();
                _organizer.workingSet = WorkingSet;
                _organizer.Grid = Grid;
                // A new GUID in the bucket name keeps each GridForm's bucket apart from those of
                // other instances in the process.
                _organizer.BucketName = "GridAgentsTests" + Guid.NewGuid().ToString("N");
                // Fill down is limited to the Amount column, which the last step of the
                // copy-and-fill test relies on.
                _organizer.ActivationPipeline.AddRange(new object[]
                {
                    new GridFacilitiesAgent(), new GridUndoAgent(), new GridCutCopyPasteAgentSyncfusion(),
                    new GridFillDownAgentSyncfusion { EnabledForColumns = { "Amount" } }, Export
                });
                _organizer.EndInit();
                Application.DoEvents();
            }

            public void Select(GridRangeInfo range)
            {
                // The old selection is cleared so that the new range replaces it instead of adding
                // to it.
                Grid.Selections.Clear();
                Grid.CurrentCell.MoveTo(range.Top, range.Left);
                Grid.Selections.Add(range);
                // the grid facilities poll the selection state every 100 ms
                DateTime until = DateTime.Now.AddMilliseconds(300);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }

            public string Send(string command)
            {
                // The command name is wrapped in a message descriptor's XML; the returned string
                // holds every handler's response, and any error among them fails the test.
                string responses = WorkingSet.MessageBoard().SendMessage(new MessageTypeDescriptor(command).Xml, null);
                Application.DoEvents();
                Assert.Equal(0, new MessageResponseCollection(responses).ErrorCount);
                return responses;
            }

            public object[] Column(string name)
            {
                // The values come in the table's row order, read from the DataTable and not from
                // the grid.
                return Table.Rows.Cast<DataRow>().Select(r => r[name]).ToArray();
            }

            public void Dispose()
            {
                _organizer.Dispose();
                Form.Dispose();
            }
        }

        [Fact]
        public void CopyPasteAndFillDownChangeTheBoundRows()
        {
            using (GridForm form = new GridForm())
            {
                // Copy the job of row 1, paste it over row 3.
                form.Select(GridRangeInfo.Cell(1, 1));
                form.Send("GridCopy");
                // Row 1 of column 1 was the first job, "A"; pasting it over row 3 turns A, B, C
                // into A, B, A.
                form.Select(GridRangeInfo.Cell(3, 1));
                form.Send("GridPaste");
                Assert.Equal(new object[] { "A", "B", "A" }, form.Column("Job"));

                // Fill the first amount down the column.
                form.Select(GridRangeInfo.Cells(1, 2, 3, 2));
                form.Send("FillDown");
                Assert.Equal(new object[] { 1, 1, 1 }, form.Column("Amount"));

                // Fill down is enabled for the amount only: the jobs stay.
                form.Select(GridRangeInfo.Cells(1, 1, 3, 1));
                form.Send("FillDown");
                Assert.Equal(new object[] { "A", "B", "A" }, form.Column("Job"));
            }
        }

        [Fact]
        public void SelectedRowsOfTheWholeTableAreTheDataRows()
        {
            using (GridForm form = new GridForm())
            {
                // GridRangeInfo.Table selects every cell, and the helper must give back the
                // table's three DataRows in order.
                form.Select(GridRangeInfo.Table());
                Assert.Equal(form.Table.Rows.Cast<DataRow>(), GridUtility.GetSelectedDataRowCollection(form.Grid));
            }
        }

        [Fact]
        public void UndoOfTheFirstSortShowsTheRowsUnsortedAgain()
        {
            using (GridForm form = new GridForm())
            {
                // Renaming A to Z makes the sort visible: sorted by Job the first row shows B, and
                // unsorted it shows Z.
                form.Table.Rows[0]["Job"] = "Z";
                form.Table.AcceptChanges();
                // A double click on the Job header sorts the rows; the undo agent records the sort.
                Rectangle header = form.Grid.GetCellDisplayRectangle(0, -1, true);
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Grid,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 2, header.X + header.Width / 2, header.Y + header.Height / 2, 0) });
                Application.DoEvents();
                Assert.Equal("B", form.Grid.Rows[0].Cells[0].Value);

                // Undoing the only recorded sort brings back the unsorted order, with Z first
                // again.
                form.Send("GridUndo");
                Assert.Equal("Z", form.Grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void FilterLeavesOutAnIncompleteFirstRow()
        {
            // The first filter row gets a column but no test or value; only the second row's Job =
            // B condition should reach the criteria.
            Filter filter = new Filter("Jobs");
            ((FilterRow)filter.FilterRows[0]).ColumnName = "Job";
            FilterRow second = (FilterRow)filter.FilterRows[1];
            second.AndOr = "AND";
            second.ColumnName = "Job";
            second.Test = "=";
            second.Value = "B";
            DataTable table = new DataTable("Jobs");
            table.Columns.Add("Job", typeof(string));
            table.Rows.Add("A");
            table.Rows.Add("B");
            // The filter control applies a filter to the grid's table this way.
            table.DefaultView.RowFilter = filter.GetSelectionCriteria();
            // Only B remains, so the incomplete first row added no condition that drops it or
            // breaks the filter expression.
            Assert.Equal(new object[] { "B" }, table.DefaultView.Cast<DataRowView>().Select(r => r["Job"]).ToArray());
        }

        [Fact]
        public void ExportToXmlWritesTheShownRows()
        {
            string folder = Suite.TempFolder();
            using (GridForm form = new GridForm())
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // Exports go to a fresh temporary folder, so the single .xml file found there is
                // the export.
                form.Export.ExportInformation.ExportFolder = folder;
                form.Send("ExporttoXmlAll");
                string file = Directory.GetFiles(folder, "*.xml").Single();
                XmlDocument document = new XmlDocument();
                document.Load(file);
                string text = document.DocumentElement.InnerText;
                foreach (string job in new[] { "A", "B", "C" })
                {
                    Assert.Contains(job, text);
                }
                // At least two modal dialogs came up during the export and were answered by the
                // DialogAnswerer.
                Assert.True(answerer.Answered >= 2);
            }
        }
        // A wider window gives the fill column (the last, or the buffer column) what the other columns leave.
        [Theory]
        [InlineData("", "Note")]
        [InlineData("Job", "Job")]
        public void TheFillColumnTakesTheWidthTheOtherColumnsLeave(string bufferColumn, string fillColumn)
        {
            // Case one names no buffer column, so the last column, Note, fills; case two names Job
            // as the buffer column, and it fills instead.
            using (Form form = new Form { Width = 400, Height = 300 })
            using (GridAgentOrganizer organizer = new GridAgentOrganizer())
            {
                // This test uses a RadGridView with the plain GridAgentOrganizer and only the
                // facilities agent.
                RadGridView grid = new RadGridView { Name = "jobsGrid", Dock = DockStyle.Fill };
                DataTable table = new DataTable("Jobs");
                table.Columns.Add("Job", typeof(string));
                table.Columns.Add("Amount", typeof(int));
                table.Columns.Add("Note", typeof(string));
                table.Rows.Add("A", 1, "first");
                form.Controls.Add(grid);
                grid.DataSource = table;
                form.Show();
                Application.DoEvents();
                organizer.BeginInit();
                organizer.workingSet = new WorkingSet();
                organizer.Grid = grid;
                organizer.ActivationPipeline.Add(new GridViewFacilitiesAgent { BufferColumn = bufferColumn });
                organizer.EndInit();

                // The window is widened after setup, so the check covers a resize and not only the
                // first layout.
                form.Width = 700;
                Application.DoEvents();
                // The fill column must be at least the client width less the row headers and the
                // other columns; for example, a client width of 680 with 40 for headers and 200
                // for the other columns needs 440 or more.
                int others = grid.Columns.Where(c => c.Name != fillColumn).Sum(c => c.Width);
                Assert.True(grid.Columns[fillColumn].Width >= grid.ClientRectangle.Width - grid.RowHeadersWidth - others,
                    fillColumn + " is " + grid.Columns[fillColumn].Width + " wide of " + grid.ClientRectangle.Width);
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs a command opens as a user would: accepts a file dialog (its
    /// proposed name) and closes a message box.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        /// <summary>
        /// Answered counts every visible modal form seen on a tick, so a dialog that stays open
        /// across two ticks is counted twice.
        /// </summary>
        private readonly Timer _timer = new Timer();
        public int Answered;

        public DialogAnswerer()
        {
            // The Windows Forms timer ticks on the UI thread, so answers happen while a dialog's
            // own modal loop is running.
            _timer.Interval = 200;
            _timer.Tick += delegate { Answer(); };
            _timer.Start();
        }

        private void Answer()
        {
            // OpenForms is copied with ToArray because closing a form during the loop changes the
            // collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || !form.Visible)
                {
                    continue;
                }
                Answered++;
                // A form with an accept button whose type name contains CommonDialog is accepted
                // with its proposed name; any other modal form gets DialogResult Cancel, which
                // closes a modal form.
                if (form.AcceptButton != null && form.GetType().FullName.Contains("CommonDialog"))
                {
                    form.AcceptButton.PerformClick();
                }
                else
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public void Dispose()
        {
            // Disposing the timer stops any further answers.
            _timer.Dispose();
        }
    }
}
