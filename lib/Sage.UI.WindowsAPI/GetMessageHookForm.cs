using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sage.UI.WindowsAPI
{
    /// <summary>
    /// A message of the window system's queue, as the message hook hands it over.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        public IntPtr hwnd;
        public uint message;
        public IntPtr wParam;
        public IntPtr lParam;
    }

    /// <summary>
    /// Window message numbers.
    /// </summary>
    public enum MessageValue
    {
        WM_KEYDOWN = 0x0100
    }

    /// <summary>
    /// One message taken from the thread's queue: the hook code (not negative: the message may be
    /// changed), whether it is being removed from the queue, and the address of its <see cref="MSG"/>.
    /// </summary>
    public class GetMessageHookEventArgs : EventArgs
    {
        private readonly int _hookCode;
        private readonly bool _removeFromMsgQueue;
        private readonly IntPtr _lParam;

        public GetMessageHookEventArgs(int hookCode, bool removeFromMsgQueue, IntPtr lParam)
        {
            _hookCode = hookCode;
            _removeFromMsgQueue = removeFromMsgQueue;
            _lParam = lParam;
        }

        public int HookCode
        {
            get { return _hookCode; }
        }

        public bool RemoveFromMsgQueue
        {
            get { return _removeFromMsgQueue; }
        }

        public IntPtr LParam
        {
            get { return _lParam; }
        }
    }

    /// <summary>
    /// A form that sees each message its thread takes from the queue before it is dispatched, while
    /// <see cref="EnableHook"/> is set and the form has a window: <see cref="OnGetMessageHookEvent"/>
    /// gets the message and may rewrite it in place (its window, number and parameters).
    /// </summary>
    public class GetMessageHookForm : Form
    {
        private bool _enableHook;
        private HookFilter _filter;

        public bool EnableHook
        {
            get { return _enableHook; }
            set { _enableHook = value; }
        }

        protected virtual void OnGetMessageHookEvent(object sender, GetMessageHookEventArgs args)
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_enableHook && _filter == null)
            {
                _filter = new HookFilter(this);
                Application.AddMessageFilter(_filter);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_filter != null)
            {
                Application.RemoveMessageFilter(_filter);
                _filter = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>Hands each message to the form through a MSG in unmanaged memory, then takes back what the form wrote.</summary>
        private sealed class HookFilter : IMessageFilter
        {
            private readonly GetMessageHookForm _form;

            public HookFilter(GetMessageHookForm form)
            {
                _form = form;
            }

            public bool PreFilterMessage(ref Message m)
            {
                MSG msg = new MSG();
                msg.hwnd = m.HWnd;
                msg.message = (uint)m.Msg;
                msg.wParam = m.WParam;
                msg.lParam = m.LParam;
                IntPtr pMsg = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MSG)));
                try
                {
                    Marshal.StructureToPtr(msg, pMsg, false);
                    _form.OnGetMessageHookEvent(_form, new GetMessageHookEventArgs(0, true, pMsg));
                    msg = (MSG)Marshal.PtrToStructure(pMsg, typeof(MSG));
                }
                finally
                {
                    Marshal.FreeHGlobal(pMsg);
                }
                m.HWnd = msg.hwnd;
                m.Msg = (int)msg.message;
                m.WParam = msg.wParam;
                m.LParam = msg.lParam;
                return false;
            }
        }
    }
}
