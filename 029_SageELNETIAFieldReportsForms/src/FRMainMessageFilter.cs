/*
 * Intercepts keyboard messages before they are dispatched, so that Ctrl+Tab reaches the form's tab
 * control from any focused child. Control key-down and key-up set and clear a shared flag. A Tab
 * key-down while that flag is set and Control is still held (its key-up may have gone to another
 * window), aimed at some other window, moves focus to the tab control and replays the key pair there.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Sage.ELNETIA.FieldReportsForms
{
    public class FRMainMessageFilter : IMessageFilter
    {
        /// <summary>
        /// Set by a Control key-down and cleared only by a Control key-up, so it carries the
        /// modifier state across separate messages.
        /// </summary>
        private bool _bControlPressed;
        private FRMain _form;

        public FRMainMessageFilter(FRMain form)
        {
            _form = form;
        }

        public bool PreFilterMessage(ref Message m)
        {
            TabControl tabCtrl = _form.TabControl;
            // Messages already aimed at the tab control are left alone, so it handles its own
            // Ctrl+Tab normally.
            IntPtr hMain = tabCtrl.Handle;

            //Control key kay down
            if (m.Msg == 0x100)
            {
                if ((int)m.WParam == (int)Keys.ControlKey)
                {
                    _bControlPressed = true;
                }
                //ctrl-tab kay down
                if (_bControlPressed
                    && (Control.ModifierKeys & Keys.Control) == Keys.Control
                    && m.HWnd != hMain
                    && (int)m.WParam == (int)Keys.Tab)
                {
                    //If ctrl-tab happened on some other control, fire off a ctrl-tab on
                    //the tabControl
                    //Also stop this message from being processed further
                    if (tabCtrl.Focus())
                    {
                        // Replays the key-down then key-up with the original parameters, so the
                        // tab control treats it as its own keystroke.
                        SendMessage(tabCtrl.Handle, 0x100, m.WParam, m.LParam);
                        SendMessage(tabCtrl.Handle, 0x101, m.WParam, m.LParam);
                        // True swallows the original Tab, so the focused child never sees it.
                        return true;
                    }
                }
            }
            //Control key kay up
            else if (m.Msg == 0x101)
            {
                if ((int)m.WParam == (int)Keys.ControlKey)
                {
                    _bControlPressed = false;
                }
            }

            // All other messages, including the Control key events themselves, pass on unchanged.
            return false;
        }

        //For some reason TabControl / other winforms controls do not respond to some key messages, when modifier
        //keys are pressed on a different window.  To get around this, this message filter considers when
        //ctrl-tab happens elsewhere, and sends a ctrl-tab to the tabcontrol itself, which gets us the behaviour we
        //want
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWindow, uint message, IntPtr WParam, IntPtr LParam);
    }
}
