using System;
using System.Windows.Forms;

namespace Sage.UI.WindowsAPI
{
    /// <summary>
    /// Makes the Enter key act as Tab: a key-down of Enter is handed on as a key-down of Tab.
    /// </summary>
    public class EnterAsTabMessageFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN && (Keys)(int)m.WParam == Keys.Enter)
            {
                m.WParam = new IntPtr((int)Keys.Tab);
            }
            return false;
        }
    }
}
