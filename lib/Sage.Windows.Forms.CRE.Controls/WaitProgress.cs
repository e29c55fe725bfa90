/*
 * Shows a fixed message window that the user can't close, and starts the worker on a new thread
 * once the window is shown. When the worker ends, the window is closed through the UI thread, and
 * ShowDialog then joins the thread. Any exception the worker raised is rethrown with its original
 * stack trace.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Sage.Business.Shared;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// Runs work on a thread of its own while a small modal window shows what the user waits for;
    /// returns when the work is done, throwing what the work threw.
    /// </summary>
    public static class WaitProgress
    {
        public static void ShowDialog(WorkerDelegate worker, string message)
        {
            ShowDialog(worker, message, ApartmentState.MTA);
        }

        public static void ShowDialog(WorkerDelegate worker, string message, ApartmentState apartment)
        {
            Exception failure = null;
            using (Form window = new Form())
            {
                window.Text = Application.ProductName;
                window.FormBorderStyle = FormBorderStyle.FixedDialog;
                window.StartPosition = FormStartPosition.CenterScreen;
                window.ControlBox = false;
                window.ClientSize = new Size(360, 70);
                Label text = new Label();
                text.Dock = DockStyle.Fill;
                text.TextAlign = ContentAlignment.MiddleCenter;
                text.Text = message;
                window.Controls.Add(text);
                Thread thread = new Thread(delegate()
                {
                    try
                    {
                        worker(window, new WorkerEventArgs());
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    // The close is posted with BeginInvoke because the window belongs to the UI
                    // thread; it runs whether or not the worker threw.
                    window.BeginInvoke(new MethodInvoker(window.Close));
                });
                thread.SetApartmentState(apartment);
                // Starting on Shown means the window's handle exists before the worker can post
                // its close.
                window.Shown += delegate { thread.Start(); };
                window.ShowDialog();
                // The window closes only after the worker's last step posts the close, so this
                // join waits just for the thread to finish.
                thread.Join();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
