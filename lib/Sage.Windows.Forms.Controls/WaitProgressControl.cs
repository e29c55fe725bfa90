using System;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>Shows its text and a running marquee while work goes on (Start to Stop).</summary>
    public class WaitProgressControl : UserControl
    {
        private readonly Label _label = new Label();
        private readonly ProgressBar _bar = new ProgressBar();

        public WaitProgressControl()
        {
            _label.Dock = DockStyle.Top;
            _bar.Dock = DockStyle.Bottom;
            _bar.Style = ProgressBarStyle.Marquee;
            _bar.Visible = false;
            Controls.Add(_label);
            Controls.Add(_bar);
        }

        /// <summary>The lines of text shown above the marquee.</summary>
        public string[] ControlText
        {
            get { return _label.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None); }
            set { _label.Text = string.Join(Environment.NewLine, value); }
        }

        public void Start()
        {
            _bar.Visible = true;
        }

        public void Stop()
        {
            _bar.Visible = false;
        }
    }
}
