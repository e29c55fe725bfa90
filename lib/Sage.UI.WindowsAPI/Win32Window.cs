using System;
using System.Windows.Forms;

namespace Sage.UI.WindowsAPI
{
    /// <summary>The window messages that <see cref="Win32Window.PostMessage"/> sends.</summary>
    public static class Win32Const
    {
        public const int WM_CLOSE = 0x0010;
    }

    /// <summary>
    /// A window known by its handle: the owner of a dialog, and the target of posted messages (a
    /// posted WM_CLOSE closes the window's form once the messages before it are handled).
    /// </summary>
    public class Win32Window : IWin32Window
    {
        private readonly IntPtr _handle;

        public Win32Window(IntPtr handle)
        {
            _handle = handle;
        }

        public IntPtr Handle
        {
            get { return _handle; }
        }

        public void PostMessage(int message, int wParam, int lParam)
        {
            Control control = Control.FromHandle(_handle);
            if (control == null)
            {
                return;
            }
            Form form = control.FindForm() ?? control as Form;
            if (message == Win32Const.WM_CLOSE && form != null)
            {
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
        }
    }
}
