using System.Windows.Forms;

namespace Sage.Windows.Forms.CommonLayoutControls
{
    /// <summary>
    /// The layout of a task frame (Job Central, a setup sub-wizard): the simple wizard layout with a
    /// status bar area whose control the host gives.
    /// </summary>
    public class FrameLayoutControl : SimpleWizardLayoutControl
    {
        private Control _statusBarAreaControl;

        /// <summary>The control shown in the status bar area.</summary>
        public Control StatusBarAreaControl
        {
            get { return _statusBarAreaControl; }
            set
            {
                if (_statusBarAreaControl != null)
                {
                    Controls.Remove(_statusBarAreaControl);
                }
                _statusBarAreaControl = value;
                if (_statusBarAreaControl != null)
                {
                    _statusBarAreaControl.Dock = DockStyle.Bottom;
                    _statusBarAreaControl.Visible = ShowStatusBarArea;
                    Controls.Add(_statusBarAreaControl);
                }
            }
        }
    }
}
