/*
 * Sends user login, logout, activity start and activity end notifications to the user activity
 * tracking service, each on a new thread so the caller does not wait for the server. Each public
 * method first records the process id, machine name, current user identifier and activity name in
 * thread-static fields on the calling thread. It then wraps the matching private worker so those
 * values are copied onto the new thread before the worker runs. Each worker reads only those
 * fields and turns any exception into a logged warning.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Sage.Business.Security.Properties;
using Sage.LS1.EVVATEC;

namespace Sage.Business.Security
{
    /// <summary>
    /// A utility class which sends user tracking events to the server.
    /// </summary>
    internal static class ThreadedServiceHostNotifier
    {
        #region Data Members

        /// <summary>
        /// Thread-static, so each thread has its own copy, which starts as null; a new thread does
        /// not inherit the caller's values, which is why _WithCapturedState assigns them again.
        /// </summary>
        [ThreadStatic] private static string _currentProcessId;
        [ThreadStatic] private static string _currentMachineName;
        [ThreadStatic] private static string _currentUserIdentifier;
        [ThreadStatic] private static string _activityName;

        #endregion

        #region Static Methods

        private static string CurrentProcessID()
        {
            var current = Process.GetCurrentProcess();
            // Returns the current process id as decimal text, or an empty string if no process
            // object is returned.
            return current != null ? current.Id.ToString() : "";
        }

        /// <summary>
        /// Runs on the caller's thread before the worker starts, so the worker reads these fields
        /// only after they hold this call's values. Each later call overwrites all four fields on
        /// the calling thread; each worker gets its own copy.
        /// </summary>
        private static void _CaptureCurrentState(string sActivityName)
        {
            _currentProcessId = CurrentProcessID();
            _currentMachineName = Environment.MachineName;
            _currentUserIdentifier = SecurityServices.CurrentUserIdentifier();
            _activityName = sActivityName;
        }

        private static ThreadStart _WithCapturedState(ThreadStart worker)
        {
            // Reads the caller's thread-static values now, at wrap time, into locals held by the
            // closure; reading them inside the lambda would see the worker thread's own fields,
            // which are still null.
            string processId = _currentProcessId, machineName = _currentMachineName, userIdentifier = _currentUserIdentifier, activityName = _activityName;
            return () =>
            {
                _currentProcessId = processId;
                _currentMachineName = machineName;
                _currentUserIdentifier = userIdentifier;
                _activityName = activityName;
                // Runs the worker only after this thread's fields hold the copied values.
                worker();
            };
        }

        private static void _Logout()
        {
            try
            {
              UserTrackingServiceFactory.UserActivityTrackingService.UserLogout(_currentMachineName, _currentProcessId, _currentUserIdentifier);
            }
            catch
            {
              // Any failure from the factory or the service is swallowed and reduced to a warning
              // naming the operation; nothing reaches the caller, whose call has already returned.
              LogWrapper.LogWarning(String.Format(Resources.ServerNotificationError, "user logout"));
            }
        }

        internal static void Logout()
        {
            var threadStart = new ThreadStart(_Logout);
            
            // Must come before _WithCapturedState, which copies the fields at the moment it is
            // called; the empty activity name is never read by _Logout.
            _CaptureCurrentState("");
            var thread = new Thread(_WithCapturedState(threadStart));

            // The thread is not joined, so Logout returns before the server is contacted and
            // reports neither success nor failure.
            thread.Start();
        }

        private static void _Login()
        {
            try
            {
              UserTrackingServiceFactory.UserActivityTrackingService.UserLogin(_currentMachineName, _currentProcessId, _currentUserIdentifier);
            }
            catch
            {
              LogWrapper.LogWarning(String.Format(Resources.ServerNotificationError, "user login"));
            }
        }

        internal static void Login()
        {
            var threadStart = new ThreadStart(_Login);
            
            _CaptureCurrentState("");
            var thread = new Thread(_WithCapturedState(threadStart));

            thread.Start();
        }

        private static void _ActivityStart()
        {
            try
            {
              UserTrackingServiceFactory.UserActivityTrackingService.ActivityStart(_currentMachineName, _currentProcessId, _currentUserIdentifier, _activityName);
            }
            catch
            {
              LogWrapper.LogWarning(String.Format(Resources.ServerNotificationError, "activity start"));
            }
        }

        internal static void ActivityStart(String sActivityName)
        {
            var threadStart = new ThreadStart(_ActivityStart);

            // sActivityName is stored as given, null included, and later handed to the service by
            // _ActivityStart.
            _CaptureCurrentState(sActivityName);
            var thread = new Thread(_WithCapturedState(threadStart));

            thread.Start();
        }

        private static void _ActivityEnd()
        {
            try
            {
              UserTrackingServiceFactory.UserActivityTrackingService.ActivityEnd(_currentMachineName, _currentProcessId, _currentUserIdentifier, _activityName);
            }
            catch
            {
              LogWrapper.LogWarning(String.Format(Resources.ServerNotificationError, "activity ended"));
            }
        }

        internal static void ActivityEnd(String sActivityName)
        {
            var threadStart = new ThreadStart(_ActivityEnd);

            _CaptureCurrentState (sActivityName);
            var thread = new Thread(_WithCapturedState(threadStart));

            // Each call starts an independent thread, so an ActivityStart followed quickly by
            // ActivityEnd may reach the server in either order.
            thread.Start();
        }

        #endregion
    }
}
