/*
 * Shows one form at a time as a modal dialog on its own background thread and lets other threads
 * close it or send text to it. All state is static: the form, its thread and the last message.
 * Each public call returns at once when no form is set and uses Invoke to reach the form's thread
 * when needed. Text is forwarded only if the form implements IThreadedTextWindow, and exceptions
 * are written to the console rather than thrown.
 */
using System;

using System.Windows.Forms;
using System.Threading;


namespace Sage.EstPervasiveDriverUtils.UI {
	public class ThreadedFormInvoker {

		static Form m_threadedDlg;
		private static Thread m_thread;
		static private string m_message;
		
		#region Private Helpers
		
		private static bool CheckThreadedDlgObj() {
			if(m_threadedDlg == null) {
				return false;
			}
			return true;
		}



		#endregion

		#region Public methods

		/// <summary>
		/// The earlier form reference is replaced without closing that form. The thread is STA
		/// because Windows Forms dialogs need a single-threaded apartment, and as a background
		/// thread it does not keep the process alive.
		/// </summary>
		public static bool Show(Form threadedForm) {
			m_threadedDlg = null;
			if(threadedForm == null) { return false; }
			m_threadedDlg = threadedForm;


			m_thread = new Thread(new ThreadStart(ShowThreadedForm));
			m_thread.IsBackground = true;
			m_thread.SetApartmentState(ApartmentState.STA);
			m_thread.Start();
			return true;
		}

		private static void HandleTopMost() {
			if(!CheckThreadedDlgObj()) { return; }
			m_threadedDlg.TopMost = false;
		}

		private static void ShowThreadedForm() {
			Form dlg = m_threadedDlg;
			if(dlg == null) { return; }
			try {
				// ShowDialog runs the message loop on this thread until the form closes.
				dlg.ShowDialog();
			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
			}
		}
		
		public static void Close() {
			if(!CheckThreadedDlgObj()) { return; }
			try {
				if(m_threadedDlg.InvokeRequired) {
					// Close re-enters itself through Invoke, so the activate, close and dispose
					// below run on the form's own thread.
					m_threadedDlg.Invoke(new MethodInvoker(Close));
					return;
				}

				if(m_threadedDlg != null) {
					m_threadedDlg.Activate();
				}
				//Instead of just closing the form we want to Dispose because we are done using the form completely
				CleanupResources();

			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Clearing the static fields makes later calls return early until Show is called again.
		/// </summary>
		private static void CleanupResources() {
			if(CheckThreadedDlgObj()) {
				m_threadedDlg.Close();
				m_threadedDlg.Dispose();
			}
			m_threadedDlg = null;
			m_thread = null;
			GC.Collect();
		}

		public static void ClearMessages() {
			if(!CheckThreadedDlgObj()) { return; }
			try {

				if(m_threadedDlg.InvokeRequired) {
					try {
						m_threadedDlg.Invoke(new MethodInvoker(ClearMessages));
					} catch(Exception e) {
						System.Console.WriteLine(e.ToString());
					}
					return;
				}

				if(m_threadedDlg is IThreadedTextWindow) {
					((IThreadedTextWindow)m_threadedDlg).ClearMessages();
				}
			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
			}
		}


		public static void AddMessage(string message) {
			if(!CheckThreadedDlgObj()) { return; }
			if(message == null) { return; }
			// The text is handed to the dialog thread with the invoke, so concurrent callers from
			// several threads each get their own message shown.
			try {
				if(m_threadedDlg.InvokeRequired) {
					m_threadedDlg.Invoke(new MethodInvoker(delegate { m_message = message; AddMessageFunct(); }));
					return;
				}
			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
				return;
			}
			// On the form's own thread, the text is stored in the shared field that
			// AddMessageFunct reads.
			m_message = message;
			AddMessageFunct();
		}

		private static void AddMessageFunct() {
			try {
				if(m_threadedDlg.InvokeRequired) {
					m_threadedDlg.Invoke(new MethodInvoker(AddMessageFunct));
					return;
				}

				if(m_threadedDlg is IThreadedTextWindow) {
					((IThreadedTextWindow)m_threadedDlg).AddMessage(m_message);
				}
			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
			}
		}



		public static void AppendMessage(string message) {
			if(!CheckThreadedDlgObj()) { return; }
			if(message == null) { return; }
			// Unlike AddMessage, the shared field is written on the caller's thread before
			// AppendMessageFunct invokes. The form therefore reads whatever m_message holds when
			// the invoked call runs.
			m_message = message;
			AppendMessageFunct();
		}

		private static void AppendMessageFunct() {
			try {
				if(m_threadedDlg.InvokeRequired) {
					m_threadedDlg.Invoke(new MethodInvoker(AppendMessageFunct));
					return;
				}

				if(m_threadedDlg is IThreadedTextWindow) {
					((IThreadedTextWindow)m_threadedDlg).AppendMessage(m_message);
				}
			} catch(Exception e) {
				System.Console.WriteLine(e.ToString());
			}
		}

		#endregion
	}
}
