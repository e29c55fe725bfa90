/*
 * Builds the worker thread that runs SecurableTaskList.SecureTasks for the 9.6.0 upgrade. The
 * constructor hands its argument to the base, and CreateThread expects that same argument to be
 * the task list.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
	using System;
	using Sage.Threading;
	using System.Threading;

	/// <summary>
	/// A Thread for background security upgrade deals
	/// </summary>
	internal class Ver96UpgradeSecurityThread : ThreadManager
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public Ver96UpgradeSecurityThread(object Object): base (Object){}

		/// <summary>
		/// Create a thread to manage.
		/// </summary>
		/// <param name="Object"></param>
		protected override void CreateThread(object Object)
		{
			SecurableTaskList securableTaskList = Object as SecurableTaskList;
			
			// Create the Thread.
			_thread = new Thread(new ThreadStart(securableTaskList.SecureTasks));
			_thread.Name = "Ver96UpgradingSecurity";
			// As a foreground thread it keeps the process running until SecureTasks returns, even
			// if the dialog has closed.
			_thread.IsBackground = false;
		}
	}
}
