/*
 * Runs one modal form on its own background STA thread and lets other threads drive it through
 * static methods. Show stores the form in static fields, starts the thread, and returns only once
 * the form has a handle and reports InvokeRequired. Each later call returns early when no form is
 * held; otherwise it re-invokes itself on the form's thread through Control.Invoke and acts there,
 * with text carried in m_message because MethodInvoker takes no arguments. Close disposes the form
 * and clears the statics, so calls made after it do nothing until the next Show. Exceptions in
 * these calls go to Debug output.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Sage.EstMeansTransform.UI
{
    // Wraps threaded form calls and handles the interactions to it via delegates.
    class ThreadedFormInvoker
    {
        #region private attributes

        private static Form m_parentForm;
        private static IThreadedForm m_threadedForm;
        private static Thread m_thread;
        private static string m_message;
        #endregion

        #region public interface

        public static void Show(IThreadedForm threadedForm)
        {
            Show(null, threadedForm);
        }

        internal static IThreadedForm ThreadedForm
        {
            get
            {
                return m_threadedForm;
            }
        }

        // spin up a new dialog and thread for operation
        public static void Show(Form parentForm, IThreadedForm threadedForm)
        {
            m_parentForm = parentForm;
            m_threadedForm = threadedForm;

            // validate params
            if (threadedForm == null)
            {
                string msg = "The threadedForm cannot be null.";
                throw new ArgumentNullException(msg);
            }
            if (threadedForm.ThreadedForm == null)
            {
                string msg = "The IThreadedForm Form property is null. This must be defined in order to marshall the UI calls.";
                throw new ArgumentException(msg);
            }

            // spin up our child dialog thread
            m_thread = new Thread(new ThreadStart(ShowThreadedForm));
            // A background thread does not keep the process alive, and Windows Forms needs an STA
            // thread to show a dialog.
            m_thread.IsBackground = true;
            m_thread.ApartmentState = ApartmentState.STA;        
            // Close and the other calls marshal to the form's thread only once the form has a handle,
            // so wait for it; closing earlier would dispose the form before ShowDialog runs.
            using (ManualResetEvent handleCreated = new ManualResetEvent(false))
            {
                // The handler is attached before Start so the event cannot fire before anyone
                // listens, and WaitOne blocks the caller until the form's handle exists.
                EventHandler created = delegate { handleCreated.Set(); };
                threadedForm.ThreadedForm.HandleCreated += created;
                m_thread.Start();
                handleCreated.WaitOne();
                // Detached before the using block disposes the event, so a later HandleCreated on
                // the form cannot call Set on a disposed object.
                threadedForm.ThreadedForm.HandleCreated -= created;
            }
            // Under Mono the form learns its thread only after HandleCreated has run; until then
            // InvokeRequired says no and the calls would touch the window from this thread.
            while (!threadedForm.ThreadedForm.InvokeRequired)
            {
                Thread.Sleep(1);
            }
        }

        private static void HandleTopMost()
        {
            if (m_parentForm != null)
            {
                m_parentForm.TopMost = false;
            }
        }

        // executes modal dialog
        private static void ShowThreadedForm()
        {
            if (m_threadedForm != null)
            {
                // ShowDialog blocks this thread for the life of the form and runs its message
                // loop, which is what serves the Invoke calls from other threads.
                m_threadedForm.ThreadedForm.ShowDialog();
            }
        }

        // closes the form and the spawned dialog is destroyed
        public static void Close()
        {
            if (m_threadedForm == null)
            {
                return;
            }
 
            try
            {
                // ensure we are on the threaded form's owner thread before we close the form
                if (m_threadedForm.ThreadedForm.InvokeRequired)
                {
                    // Invoke waits until the form thread has run Close, which takes the else
                    // branch there.
                    m_threadedForm.ThreadedForm.Invoke(new MethodInvoker(Close));
                }
                else
                {
                    // activate the main form
                    if (m_parentForm != null)
                    {
                        m_parentForm.Activate();
                    }

                    // finish it off
                    CleanupResources();
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine( e.Message);
            }
        }

        /// <summary>
        /// Runs on the form's thread, reached only through Close's else branch. Closing the form
        /// ends ShowDialog so the dialog thread can finish, and nulling m_threadedForm makes later
        /// calls return early.
        /// </summary>
        private static void CleanupResources()
        {
            m_threadedForm.ThreadedForm.Close();
            m_threadedForm.ThreadedForm.Dispose();
            m_threadedForm = null;
            m_thread = null;
            GC.WaitForPendingFinalizers();
        }

        public static void ClearMessages()
        {
            if (m_threadedForm == null)
            {
                return;
            }
            try
            {
                if (m_threadedForm.ThreadedForm.InvokeRequired)
                {
                    m_threadedForm.ThreadedForm.Invoke(new MethodInvoker(ClearMessages));
                }
                else
                {
                    m_threadedForm.ClearMessages();
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// A null title is ignored; a non-null one reaches the form thread through m_message.
        /// </summary>
        public static void SetDlgTitle(string title)
        {
            if (m_threadedForm == null)
            {
                return;
            }

            if (title == null)
            {
         	    return;
            }
            else
            {
                m_message = title;
            }

            SetDlgTitleFunct();
        }
        private static void SetDlgTitleFunct()
        {
            try
            {
                if (m_threadedForm.ThreadedForm.InvokeRequired)
                {
                    m_threadedForm.ThreadedForm.Invoke(new MethodInvoker(SetDlgTitleFunct));
                }
                else
                {
                    m_threadedForm.SetTitle(m_message);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine( e.Message);
            }
        }


        public static void AddMessage(string message)
        {
            if (m_threadedForm == null)
            {
                return;
            }

            if (message == null)
            {
                return;
            }
            else
            {
                m_message = message;               
            }

            AddMessageFunct();
        }
        private static void AddMessageFunct()
        {
            try
            {
                if (m_threadedForm.ThreadedForm.InvokeRequired)
                {
                    m_threadedForm.ThreadedForm.Invoke(new MethodInvoker(AddMessageFunct));
                }
                else
                {
                    m_threadedForm.AddMessage(m_message);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine( e.Message);
            }
        }

        /// <summary>
        /// Unlike AddMessage, the check for a missing form sits in AppendMessageFunct, so m_message
        /// is set even when no form is shown.
        /// </summary>
        public static void AppendMessage(string message)
        {
            if (message == null)
            {
                return;
            }
            m_message = message;
            AppendMessageFunct();
        }
        private static void AppendMessageFunct()
        {
            if (m_threadedForm == null)
            {
                return;
            }
            try
            {
                if (m_threadedForm.ThreadedForm.InvokeRequired)
                {
                    m_threadedForm.ThreadedForm.Invoke(new MethodInvoker(AppendMessageFunct));
                }
                else
                {
                    m_threadedForm.AppendMessage(m_message);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine( e.Message);
            }
        }
        #endregion
    }
}
