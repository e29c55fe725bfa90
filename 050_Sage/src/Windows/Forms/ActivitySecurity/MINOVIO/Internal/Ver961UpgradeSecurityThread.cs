using System;
using Sage.Threading;
using System.Threading;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
	/// <summary>
	/// A Thread for background security upgrade deals
	/// </summary>
	internal class Ver961UpgradeSecurityThread : ThreadManager
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public Ver961UpgradeSecurityThread(object Object): base (Object){}

		/// <summary>
		/// Create a thread to manage.
		/// </summary>
		/// <param name="Object"></param>
		protected override void CreateThread(object Object)
		{
			SecurableTaskList securableTaskList = Object as SecurableTaskList;
			
			// Create the Thread.
			_thread = new Thread(new ThreadStart(securableTaskList.SecureTasks));
			_thread.Name = "Ver961UpgradingSecurity";	
			_thread.IsBackground = false;
		}
	}
}
