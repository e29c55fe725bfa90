/*
 * A component that hooks a form's Load and FormClosing events. On load it restores the form's
 * bounds, and on close it stores them, as a Rectangle kept through PersistedSettings under the
 * given folder and file names. Nothing is read or written while PersistenceEnabled is false. The
 * flag and names are read at each event, so they can change any time before the form loads or
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Windows.Forms.EntityActions;

namespace Sage.Windows.Forms.CompositeControls
{
    /// <summary>
    /// Keeps a form's size and place for the user: restores them when the form loads and stores
    /// them when it closes, in the settings file SettingsFolderName/SettingsFileName.
    /// </summary>
    public class PersistWindowStateComponent : Component
    {
        private Form _form;

        public PersistWindowStateComponent(IContainer container)
        {
            // Being added to the container makes the component disposed along with it.
            container.Add(this);
        }

        public bool PersistenceEnabled { get; set; }

        public string SettingsFileName { get; set; }

        public string SettingsFolderName { get; set; }

        public Form Form
        {
            get { return _form; }
            set
            {
                // Unhooking the previous form stops it from still restoring and saving through
                // this component after Form is replaced.
                if (_form != null)
                {
                    _form.Load -= OnFormLoad;
                    _form.FormClosing -= OnFormClosing;
                }
                _form = value;
                if (_form != null)
                {
                    _form.Load += OnFormLoad;
                    _form.FormClosing += OnFormClosing;
                }
            }
        }

        private PersistedSettings<Rectangle> Settings()
        {
            // A new settings object is built for each event, and null is returned when disabled,
            // so both handlers check for null.
            return PersistenceEnabled ? new PersistedSettings<Rectangle>(SettingsFolderName, SettingsFileName) : null;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            PersistedSettings<Rectangle> settings = Settings();
            if (settings != null)
            {
                settings.Load();
                // An all-zero rectangle is taken as nothing stored, and the form keeps its own
                // start position.
                if (!settings.Data.IsEmpty)
                {
                    // Without Manual, a start position such as CenterScreen would move the form
                    // away from the restored location when it shows.
                    _form.StartPosition = FormStartPosition.Manual;
                    _form.Bounds = settings.Data;
                }
            }
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            PersistedSettings<Rectangle> settings = Settings();
            // The bounds of a minimized or maximized form are not its normal size and place, so in
            // those states the earlier stored bounds are kept.
            if (settings != null && _form.WindowState == FormWindowState.Normal)
            {
                settings.Data = _form.Bounds;
                settings.Save();
            }
        }
    }
}
