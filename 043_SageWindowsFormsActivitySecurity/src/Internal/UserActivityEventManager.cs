/*
 * Holds an activity DMC reference and a handler for logged-in-user notifications, and its dispose
 * pattern calls Unregister and drops the reference. Register, Unregister and the handler have
 * empty bodies, so no notifications are received.
 */
using System;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	internal class UserActivityEventManager : MarshalByRefObject, IDisposable
	{
		private bool _disposed;
		private IActivityDMC _activityDMC;
		private EventHandler _onLoggedInUsers;

		public UserActivityEventManager(IActivityDMC activityDMC)
		{
			_activityDMC = activityDMC;
			_onLoggedInUsers = new EventHandler(OnLoggedInUsers);
		}

		~UserActivityEventManager()
		{
			Dispose(false);
		}

		/// <summary>
		/// Keeps the remoted object alive.
		/// </summary>
		/// <returns></returns>
		/// <exclude />
		public override object InitializeLifetimeService()
		{
			// Never expires
			return null;
		}

		public void Register()
		{
		}

		public void Unregister()
		{
		}

		public void OnLoggedInUsers(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Releases the resources used by this object.
		/// </summary>
		public void Dispose()
		{
			// Only the first call does any work, and it suppresses the finalizer, which would
			// otherwise run with disposing false and leave the DMC untouched.
			if (!_disposed)
			{
				Dispose(true);
				_disposed = true;
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Unregisters and releases resources when disposing
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				lock (this)
				{
					Unregister();
					_activityDMC = null;
				}
			}
		}
	}
}
