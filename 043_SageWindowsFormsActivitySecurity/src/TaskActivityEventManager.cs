/*
 * Forwards activity-update notifications to the IActivityDMC it was created with, holding a lock
 * on the instance around each call. Dispose takes the same lock to call Unregister and release
 * that reference, so a notification that arrives afterwards finds no target and does nothing. The
 * class is a MarshalByRefObject whose lifetime service is null, so a remoting proxy to it is not
 * dropped when a lease runs out.
 */
using System;

namespace Sage.Windows.Forms.ActivitySecurity
{
	/// <summary>
	/// TaskActivityEventManager
	/// </summary>
	public class TaskActivityEventManager : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Set by the public Dispose so that a second call skips the cleanup.
		/// </summary>
		bool _disposed;
		IActivityDMC _activityDMC;

		EventHandler _onActiveActivitiesUpdated;

		/// <summary>
		/// Initializes a new instance of the TaskActivityEventManager class.
		/// </summary>
		/// <param name="activityDMC">The activityDMC.</param>
		public TaskActivityEventManager(IActivityDMC activityDMC)
		{
			_activityDMC = activityDMC;
			_onActiveActivitiesUpdated = new EventHandler(OnActiveActivitiesUpdated);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~TaskActivityEventManager()
		{
			Dispose(false);
		}

		/// <summary>
		/// Initialize Lifetime Service
		/// </summary>
		public override object InitializeLifetimeService()
		{
			// A null lifetime service means the object has no lease and stays reachable through
			// remoting until its application domain unloads.
			return null;
		}

		/// <summary>
		/// Event Registration 
		/// </summary>
		public void Register()
		{
		}

		/// <summary>
		/// Event Unregistration 
		/// </summary>
		public void Unregister()
		{
		}

		/// <summary>
		/// Update ActivityData based on event
		/// </summary>
		public void OnActiveActivitiesUpdated(object sender, System.EventArgs e)
		{
			// This is the same lock that Dispose takes, so the reference cannot be cleared while
			// UpdateActivityData is running.
			lock (this)
			{
				if (_activityDMC != null)
				{
					_activityDMC.UpdateActivityData(sender, e);
				}
			}
		}

		/// <summary>
		/// Dispose objects
		/// </summary>
		public void Dispose()
		{
			if (!_disposed)
			{
				Dispose(true);
				// The flag is set only after Dispose(true) returns, and finalization is then
				// suppressed, so the destructor's Dispose(false) will not run as well.
				_disposed = true;
				System.GC.SuppressFinalize(this);
			}
		}


		/// <summary>
		/// Dispose objects
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				lock (this)
				{
					Unregister();

					// release references
					_activityDMC = null;

				}
			}
		}
	}
}
