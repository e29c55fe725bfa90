/*
 * Shows an HTML text in a browser control that fills the window and keeps the window's bounds
 * between runs. On load, and only when both settings names are set, it reads the stored rectangle
 * and places the window there unless that rectangle is empty. On closing, the bounds are written
 * back only in the normal window state, so a maximized or minimized size is never stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// A window that shows an HTML text; its size and place are kept for the user in the settings
    /// file named by <see cref="WindowStateSettingsFolderName"/> and <see cref="WindowStateSettingsFileName"/>.
    /// </summary>
    public class HtmlContentForm : Form
    {
        private readonly WebBrowser _browser = new WebBrowser();
        private PersistedSettings<Rectangle> _windowState;

        public HtmlContentForm()
        {
            _browser.Dock = DockStyle.Fill;
            Controls.Add(_browser);
            // Default size, kept when no stored bounds are found.
            Size = new Size(640, 480);
        }

        /// <summary>The HTML text shown.</summary>
        public string HtmlContent { get; set; }

        public string WindowStateSettingsFolderName { get; set; }

        public string WindowStateSettingsFileName { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!string.IsNullOrEmpty(WindowStateSettingsFolderName) && !string.IsNullOrEmpty(WindowStateSettingsFileName))
            {
                _windowState = new PersistedSettings<Rectangle>(WindowStateSettingsFolderName, WindowStateSettingsFileName);
                _windowState.Load();
                // A missing settings file leaves the default empty Rectangle, so this skips
                // placing the window.
                if (!_windowState.Data.IsEmpty)
                {
                    // Manual start position makes the window open at the stored location.
                    StartPosition = FormStartPosition.Manual;
                    Bounds = _windowState.Data;
                }
            }
            // A null text shows an empty page.
            _browser.DocumentText = HtmlContent ?? string.Empty;
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // _windowState is null when either settings name was missing at load.
            if (_windowState != null && WindowState == FormWindowState.Normal)
            {
                _windowState.Data = Bounds;
                _windowState.Save();
            }
            base.OnFormClosing(e);
        }
    }
}
