/*
 * Shows a job picker and a read-only grid of that job's field reports. The New and Open buttons
 * hand the grid's view and a shared task session to the new and open actions. OnLoad fills the
 * session with the settings, empty transaction file names, and the message board and app shell
 * when they are set. MessageBoard and AppShell must therefore be assigned before the form loads to
 * reach report windows. Closing asks each report window listed in the session to close, and is
 * cancelled if any stays open. Once the list has closed, a closing message goes to the board.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow;
using Sage.Messaging;
using Sage.UI.AppShell;
using Sage.Windows.Forms.EntityActions;

namespace Sage.ELNETIA.FieldReportsForms
{
    /// <summary>
    /// The field reports of a job: the list of its reports, from which a report is opened
    /// (<see cref="FROpenAction"/>, a double click or Open) or a new one started (<see cref="FRNewAction"/>).
    /// The report windows share the list's task session (settings, transaction file names, the
    /// message board or app shell that started the list).
    /// </summary>
    public class FRList : Form
    {
        private readonly TaskSession _taskSession = new TaskSession();
        private readonly FRNewAction _newAction = new FRNewAction();
        private readonly FROpenAction _openAction = new FROpenAction();
        private IMessageBoard _messageBoard;
        private IAppShell _appShell;
        private DataTable _reports;

        private ComboBox jobComboBox;
        private DataGridView reportsGridView;
        private Button newButton;
        private Button openButton;

        public FRList()
        {
            InitializeComponent();
            PersistanceEnabled = true;
        }

        /// <summary>The board of the desktop that started field reports; report windows print through it.</summary>
        public IMessageBoard MessageBoard
        {
            get { return _messageBoard; }
            set { _messageBoard = value; }
        }

        /// <summary>The app shell that shows the list as a content window.</summary>
        public IAppShell AppShell
        {
            get { return _appShell; }
            set { _appShell = value; }
        }

        /// <summary>Whether the window keeps its place and size between runs.</summary>
        public bool PersistanceEnabled { get; set; }

        /// <summary>True when the company's field report files open (the user is told when not).</summary>
        public bool CheckFiles()
        {
            return new FieldReportFileChecker().CheckFRFiles();
        }

        /// <summary>Closes the open report windows (each asks to save); false when one stays open.</summary>
        public bool CanClose()
        {
            // The report windows' handles are kept in the task session. With no list there,
            // nothing needs closing.
            ArrayList opened = _taskSession.GetValue("OpenedFieldReportsWindowList") as ArrayList;
            if (opened == null)
            {
                return true;
            }
            // Iterates a copy, because closing a report can remove its handle from the list and
            // break enumeration of the original.
            foreach (IntPtr handle in (ArrayList)opened.Clone())
            {
                // FromHandle gives null for a handle with no live control, such as a window
                // already destroyed, and such entries are skipped.
                Form report = Control.FromHandle(handle) as Form;
                if (report != null)
                {
                    report.Close();
                    // A report still visible and not disposed after Close means its user kept it
                    // open. The remaining reports stay open, and false stops the list from
                    // closing.
                    if (!report.IsDisposed && report.Visible)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The session is filled before any action can run, since every action receives it.
            // Both transaction file names start empty.
            _taskSession.SetValue("PJSettings", PJSettings.Load());
            _taskSession.SetValue("strNewJCTFileName", string.Empty);
            _taskSession.SetValue("strCurrentJCTFileName", string.Empty);
            if (_messageBoard != null)
            {
                _taskSession.SetValue("PJManagedTaskMessageBoard", _messageBoard);
            }
            if (_appShell != null)
            {
                _taskSession.SetValue("PJFieldReportAppShell", _appShell);
            }
            // The handler is attached after the combo box is bound, so binding does not load
            // reports. The explicit call then loads the first job's reports once.
            DataTable jobs = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetJobs(true);
            jobComboBox.DisplayMember = "JOB";
            jobComboBox.ValueMember = "JOB";
            jobComboBox.DataSource = jobs;
            jobComboBox.SelectedIndexChanged += delegate { LoadReports(); };
            LoadReports();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!CanClose())
            {
                // A cancelled close skips OnFormClosed, so the closing message is posted only when
                // the list really closes.
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_messageBoard != null)
            {
                _messageBoard.PostMessage(new MessageTypeDescriptor("PJFieldReportsIsClosing").Xml, null, null);
            }
            base.OnFormClosed(e);
        }

        private string SelectedJob
        {
            // Null when no job is selected.
            get { return jobComboBox.SelectedValue as string; }
        }

        private void LoadReports()
        {
            // Replaces the table on each job change. The New and Open handlers read this field, so
            // they act on the current job's reports.
            _reports = Sage.ELNETIA.FieldReportsBusiness.Utilities.GetFieldReports(SelectedJob);
            reportsGridView.DataSource = _reports.DefaultView;
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            // New passes the view but no selected rows.
            _newAction.Perform(new ActionEventArgs(_reports.DefaultView, null, _taskSession));
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            // With no current row, for example in an empty grid, nothing opens. A double click on
            // a cell also comes here.
            if (reportsGridView.CurrentRow == null)
            {
                return;
            }
            // The grid is bound to the DataView, so each row's bound item is a DataRowView whose
            // Row is the underlying report row.
            DataRow row = ((DataRowView)reportsGridView.CurrentRow.DataBoundItem).Row;
            _openAction.Perform(new ActionEventArgs(_reports.DefaultView, new DataRow[] { row }, _taskSession));
        }

        private void InitializeComponent()
        {
            this.jobComboBox = new ComboBox();
            this.reportsGridView = new DataGridView();
            this.newButton = new Button();
            this.openButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.reportsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // jobComboBox
            // 
            this.jobComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.jobComboBox.Location = new Point(12, 12);
            this.jobComboBox.Name = "jobComboBox";
            this.jobComboBox.Size = new Size(200, 21);
            this.jobComboBox.TabIndex = 0;
            // 
            // reportsGridView
            // 
            this.reportsGridView.AllowUserToAddRows = false;
            this.reportsGridView.AllowUserToDeleteRows = false;
            this.reportsGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.reportsGridView.Location = new Point(12, 42);
            this.reportsGridView.Name = "reportsGridView";
            this.reportsGridView.ReadOnly = true;
            this.reportsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.reportsGridView.Size = new Size(560, 280);
            this.reportsGridView.TabIndex = 1;
            this.reportsGridView.CellDoubleClick += delegate { openButton_Click(this, EventArgs.Empty); };
            // 
            // newButton
            // 
            this.newButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.newButton.Location = new Point(416, 330);
            this.newButton.Name = "newButton";
            this.newButton.Size = new Size(75, 23);
            this.newButton.TabIndex = 2;
            this.newButton.Text = "&New";
            this.newButton.Click += new EventHandler(this.newButton_Click);
            // 
            // openButton
            // 
            this.openButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.openButton.Location = new Point(497, 330);
            this.openButton.Name = "openButton";
            this.openButton.Size = new Size(75, 23);
            this.openButton.TabIndex = 3;
            this.openButton.Text = "&Open";
            this.openButton.Click += new EventHandler(this.openButton_Click);
            // 
            // FRList
            // 
            this.ClientSize = new Size(584, 362);
            this.Controls.Add(this.jobComboBox);
            this.Controls.Add(this.reportsGridView);
            this.Controls.Add(this.newButton);
            this.Controls.Add(this.openButton);
            this.Name = "FRList";
            this.Text = "Field Reports";
            ((System.ComponentModel.ISupportInitialize)(this.reportsGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
