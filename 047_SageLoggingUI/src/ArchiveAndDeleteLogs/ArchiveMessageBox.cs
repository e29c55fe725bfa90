using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sage.Logging.UI.ArchiveAndDeleteLogs
{
    /// <summary>
    /// Asks how to archive the shown log entries: Yes archives and then deletes them (offered to a
    /// security administrator only), No archives them, Cancel does nothing; a check box limits the
    /// archive to the selected entries.
    /// </summary>
    public class ArchiveMessageBox : Form
    {
        private readonly Label _text = new Label();
        private readonly CheckBox _selectedOnly = new CheckBox();
        private readonly Button _archiveAndDelete = new Button();
        private readonly Button _archive = new Button();
        private readonly Button _cancel = new Button();

        public ArchiveMessageBox()
        {
            Text = "Archive Log Entries";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 150);

            _text.Location = new Point(12, 12);
            _text.Size = new Size(396, 60);
            _selectedOnly.Text = "Archive the selected entries only";
            _selectedOnly.Location = new Point(12, 78);
            _selectedOnly.AutoSize = true;
            _archiveAndDelete.Text = "Archive and Delete";
            _archiveAndDelete.DialogResult = DialogResult.Yes;
            _archiveAndDelete.Location = new Point(12, 112);
            _archiveAndDelete.Size = new Size(130, 26);
            _archive.Text = "Archive";
            _archive.DialogResult = DialogResult.No;
            _archive.Location = new Point(196, 112);
            _archive.Size = new Size(100, 26);
            _cancel.Text = "Cancel";
            _cancel.DialogResult = DialogResult.Cancel;
            _cancel.Location = new Point(308, 112);
            _cancel.Size = new Size(100, 26);
            Controls.AddRange(new Control[] { _text, _selectedOnly, _archiveAndDelete, _archive, _cancel });
            AcceptButton = _archive;
            CancelButton = _cancel;
        }

        /// <summary>The most entries an archive holds, told to the user.</summary>
        public int MaxLogRecords { get; set; }

        /// <summary>True when the user may delete the archived entries.</summary>
        public bool SucurityAdmin { get; set; }

        /// <summary>True when the user limited the archive to the selected entries.</summary>
        public bool SelectedOnly
        {
            get { return _selectedOnly.Checked; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _text.Text = string.Format(CultureInfo.CurrentCulture,
                "The displayed log entries (at most {0:N0}) will be written to an XML file. Archive and Delete then removes them from the log.{1}",
                MaxLogRecords, SucurityAdmin ? string.Empty : " Only a security administrator can delete log entries.");
            _archiveAndDelete.Enabled = SucurityAdmin;
            base.OnLoad(e);
        }
    }
}
