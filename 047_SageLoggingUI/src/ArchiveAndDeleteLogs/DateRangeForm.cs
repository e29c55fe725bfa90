/*
 * A modal dialog with two short-date pickers for the first and last day of a range. The caller
 * sets BeginDate and EndDate before showing it and reads them back after OK. The getters drop the
 * time of day, so the result always names whole days.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Logging.UI.ArchiveAndDeleteLogs
{
    /// <summary>Asks for the first and last day of the log entries to show.</summary>
    public class DateRangeForm : Form
    {
        private readonly DateTimePicker _begin = new DateTimePicker();
        private readonly DateTimePicker _end = new DateTimePicker();

        public DateRangeForm()
        {
            Text = "Custom Date Range";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 110);
            Label from = new Label { Text = "From:", Location = new Point(12, 16), AutoSize = true };
            Label to = new Label { Text = "To:", Location = new Point(12, 46), AutoSize = true };
            _begin.Format = DateTimePickerFormat.Short;
            _begin.Location = new Point(70, 12);
            _begin.Width = 198;
            _end.Format = DateTimePickerFormat.Short;
            _end.Location = new Point(70, 42);
            _end.Width = 198;
            // With ShowDialog, a button's DialogResult closes the form with that result without
            // any click handler, and AcceptButton and CancelButton tie the two buttons to Enter
            // and Esc.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(112, 76), Size = new Size(75, 24) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(193, 76), Size = new Size(75, 24) };
            Controls.AddRange(new Control[] { from, to, _begin, _end, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DateTime BeginDate
        {
            // Taking Date strips the time, so a picker holding 14:30 on a day reads back as
            // midnight of that same day.
            get { return _begin.Value.Date; }
            // The time passed in is kept in the picker, and a value outside the picker's MinDate
            // to MaxDate range makes DateTimePicker throw ArgumentOutOfRangeException.
            set { _begin.Value = value; }
        }

        public DateTime EndDate
        {
            get { return _end.Value.Date; }
            set { _end.Value = value; }
        }
    }
}
