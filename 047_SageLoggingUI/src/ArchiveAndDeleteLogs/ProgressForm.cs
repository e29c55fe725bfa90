using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Logging.UI.ArchiveAndDeleteLogs
{
    /// <summary>
    /// A modal "please wait" window for work on another thread: the worker sets
    /// <see cref="ShouldCloseNow"/> when it is done and the window closes.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly Timer _timer = new Timer();
        private volatile bool _shouldCloseNow;

        public ProgressForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 50);
            ProgressBar bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            bar.Location = new Point(12, 14);
            bar.Size = new Size(276, 22);
            Controls.Add(bar);
            _timer.Interval = 100;
            _timer.Tick += delegate
            {
                if (_shouldCloseNow)
                {
                    _timer.Stop();
                    Close();
                }
            };
        }

        public string FormTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Set (from any thread) when the work is done.</summary>
        public bool ShouldCloseNow
        {
            get { return _shouldCloseNow; }
            set { _shouldCloseNow = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _timer.Start();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
