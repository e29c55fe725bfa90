using System;
using System.Windows.Forms;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.CRE.Shared
{
    /// <summary>
    /// Reports an exception that a task caught: it goes to the event log under the task's caption
    /// and, when the calling thread runs a window, to the user in a message box with that caption.
    /// </summary>
    public class StandardExceptionHandler
    {
        private readonly string _caption;

        public StandardExceptionHandler(string caption)
        {
            _caption = caption;
        }

        /// <summary>Reports the exception; true once it is reported, so the caller need not throw it on.</summary>
        public bool HandleException(Exception exception)
        {
            EventLogger.WriteMessage(_caption, exception.ToString(), MessageType.Error);
            if (Application.MessageLoop)
            {
                MessageBox.Show(exception.Message, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
    }
}
