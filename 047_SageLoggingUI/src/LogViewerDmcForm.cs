using System.Drawing;
using System.Windows.Forms;
using Sage.UI.AppShell;

namespace Sage.Logging.UI
{
    /// <summary>
    /// The log viewer's window: the log viewer control filling a form, opened by the app shell
    /// through <see cref="LogViewerDmcContentWindow"/>.
    /// </summary>
    [System.CLSCompliant(false)]
    public class LogViewerDmcForm : Form
    {
        private readonly LogViewerDmcControl _logViewer = new LogViewerDmcControl();
        private readonly IAppShell _appShell;

        public LogViewerDmcForm(IAppShell appShell)
        {
            _appShell = appShell;
            Text = "Log Viewer";
            ClientSize = new Size(900, 600);
            _logViewer.Dock = DockStyle.Fill;
            _logViewer.AppShell = appShell;
            Controls.Add(_logViewer);
        }

        /// <summary>The shell that hosts the window; null outside a shell.</summary>
        public IAppShell AppShell
        {
            get { return _appShell; }
        }
    }
}
