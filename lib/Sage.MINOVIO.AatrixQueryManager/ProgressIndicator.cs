using System.Drawing;
using System.Windows.Forms;

namespace Sage.MINOVIO.AatrixQueryManager
{
    /// <summary>
    /// A small window that shows how far a long read has come (records done of TotalRecordCount, and
    /// the record being read) with a Cancel button; CancelReport tells whether it was pressed.
    /// </summary>
    public class ProgressIndicator : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Top, Height = 20 };
        private readonly Button _cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
        private readonly string _itemCaption;

        public ProgressIndicator(string title, string itemCaption)
        {
            _itemCaption = itemCaption;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 80);
            Controls.Add(_bar);
            Controls.Add(_label);
            Controls.Add(_cancel);
            _cancel.Click += delegate { CancelReport = true; };
        }

        public int TotalRecordCount { get; set; }

        public bool CancelReport { get; private set; }

        public void RefreshProgress(int done, string item)
        {
            _bar.Maximum = System.Math.Max(TotalRecordCount, 1);
            _bar.Value = System.Math.Min(done, _bar.Maximum);
            _label.Text = _itemCaption + " " + item;
            Application.DoEvents();
        }
    }
}
