/*
 * Two thin wrappers over MessageBox.Show, one shown over an owner window and one without. Both
 * return the button the user pressed.
 */
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    /// <summary>Shows a plain message box over its owner.</summary>
    public static class MessageBoxHelper
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
