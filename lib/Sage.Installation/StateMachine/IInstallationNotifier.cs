using System.Collections.Specialized;
using System.Windows.Forms;
using Sage.IO;

namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// Where an installation reports its progress and asks the user; the installation's host hands it in.
    /// </summary>
    public interface IInstallationNotifier : IStringWriter
    {
        /// <summary>Shows a message box from any thread and returns the user's answer.</summary>
        DialogResult PostSafeMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        /// <summary>
        /// True when the paths can be reached, after asking the user to insert the medium that holds them
        /// while they can't.
        /// </summary>
        bool CheckPathInvokeCD(StringCollection paths, string label, string description);
    }
}
